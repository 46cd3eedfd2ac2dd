/*
 * Holds one user account record as get/set properties over private backing fields. It lives in the
 * Model namespace rather than Peltatia.Sys.Model and does not derive from ModelBase, so it has no
 * PersistStatus and no DataRow loader; callers fill and read it one property at a time. Setters
 * store values unchanged, with no validation or trimming. U_ID and Rank_ID are the only
 * non-nullable numbers and read 0 until assigned, while every other numeric and date property
 * starts as null.
 */
namespace Model
{
    using System;

    public class User
    {
        /// <summary>
        /// No property reads or writes more than one of these fields, so changing one property
        /// never affects another.
        /// </summary>
        private int _u_id;
        private int _rank_id;
        private string _u_name;
        private string _u_truename;
        /// <summary>
        /// Kept as an ordinary string like every other text field, and this class applies no
        /// transformation to it.
        /// </summary>
        private string _u_password;
        /// <summary>
        /// U_Question and U_Answer are independent: nothing here compares one with the other or
        /// requires both to be set.
        /// </summary>
        private string _u_question;
        private string _u_answer;
        private string _u_qq;
        private string _u_msn;
        private string _u_email;
        /// <summary>
        /// The three U_Book...Email fields are int? rather than bool, so null, 0, 1 or any other
        /// integer can be stored.
        /// </summary>
        private int? _u_booknewemail;
        private int? _u_bookspecialemail;
        private int? _u_bookployemail;
        private string _u_mobile;
        private string _u_telephone;
        private string _u_headportrait;
        /// <summary>
        /// Score and amount fields use decimal? so base-ten values stay exact: 0.1 + 0.2 gives
        /// exactly 0.3 as a decimal, which double arithmetic does not.
        /// </summary>
        private decimal? _u_creditscore;
        /// <summary>
        /// An int? with no enum or range check, so any integer code or null is accepted.
        /// </summary>
        private int? _u_sex;
        /// <summary>
        /// Only the stored value; no age or other figure is derived from it in this class.
        /// </summary>
        private DateTime? _u_brithday;
        private string _u_sign;
        private decimal? _u_integral;
        private decimal? _u_dummymonry;
        /// <summary>
        /// U_CashBalance and U_ConsumeTotal are not tied together: assigning one leaves the other
        /// unchanged, and neither setter rejects a negative amount.
        /// </summary>
        private decimal? _u_cashbalance;
        private decimal? _u_consumetotal;
        /// <summary>
        /// A string, not an int like U_ID, so nothing here links it to another User instance.
        /// </summary>
        private string _u_commenduser;
        /// <summary>
        /// Nullable int, so an unset state reads null rather than any particular code.
        /// </summary>
        private int? _u_auditingstate;
        /// <summary>
        /// The U_IsAccept... flags are int? like the U_Book... fields but stored separately, so
        /// setting a U_Book value does not change the matching U_IsAccept value.
        /// </summary>
        private int? _u_isacceptnewemail;
        private int? _u_isacceptployemail;
        private int? _u_isacceptotheremail;
        /// <summary>
        /// U_RegTime and U_LastLoginTime keep whatever DateTimeKind the caller's value has, and
        /// nothing converts them to UTC or local time.
        /// </summary>
        private DateTime? _u_regtime;
        /// <summary>
        /// U_RegIP and U_LastLoginIP are plain strings, not IPAddress values, so any text is
        /// accepted without parsing.
        /// </summary>
        private string _u_regip;
        /// <summary>
        /// Not incremented when U_LastLoginTime or U_LastLoginIP are set, so a caller that records
        /// a login updates all three itself.
        /// </summary>
        private int? _u_loginnum;
        private DateTime? _u_lastlogintime;
        private string _u_lastloginip;
        /// <summary>
        /// The two U_IsAllowComent... flags are int? as well, so null, 0, 1 or any other integer is
        /// stored as given.
        /// </summary>
        private int? _u_isallowcomentarticle;
        private int? _u_isallowcomentproduct;

        /// <summary>
        /// A plain int, so reading it before assignment gives 0, the same as an explicit 0.
        /// </summary>
        public int U_ID
        {
            get
            {
                return this._u_id;
            }
            set
            {
                this._u_id = value;
            }
        }

        public int Rank_ID
        {
            get
            {
                return this._rank_id;
            }
            set
            {
                this._rank_id = value;
            }
        }

        public string U_Name
        {
            get
            {
                return this._u_name;
            }
            set
            {
                this._u_name = value;
            }
        }

        public string U_TrueName
        {
            get
            {
                return this._u_truename;
            }
            set
            {
                this._u_truename = value;
            }
        }

        public string U_Password
        {
            get
            {
                return this._u_password;
            }
            set
            {
                this._u_password = value;
            }
        }

        public string U_Question
        {
            get
            {
                return this._u_question;
            }
            set
            {
                this._u_question = value;
            }
        }

        public string U_Answer
        {
            get
            {
                return this._u_answer;
            }
            set
            {
                this._u_answer = value;
            }
        }

        public string U_QQ
        {
            get
            {
                return this._u_qq;
            }
            set
            {
                this._u_qq = value;
            }
        }

        public string U_MSN
        {
            get
            {
                return this._u_msn;
            }
            set
            {
                this._u_msn = value;
            }
        }

        public string U_Email
        {
            get
            {
                return this._u_email;
            }
            set
            {
                this._u_email = value;
            }
        }

        public int? U_BookNewEmail
        {
            get
            {
                return this._u_booknewemail;
            }
            set
            {
                this._u_booknewemail = value;
            }
        }

        public int? U_BookSpecialEmail
        {
            get
            {
                return this._u_bookspecialemail;
            }
            set
            {
                this._u_bookspecialemail = value;
            }
        }

        public int? U_BookPloyEmail
        {
            get
            {
                return this._u_bookployemail;
            }
            set
            {
                this._u_bookployemail = value;
            }
        }

        public string U_Mobile
        {
            get
            {
                return this._u_mobile;
            }
            set
            {
                this._u_mobile = value;
            }
        }

        public string U_Telephone
        {
            get
            {
                return this._u_telephone;
            }
            set
            {
                this._u_telephone = value;
            }
        }

        public string U_HeadPortrait
        {
            get
            {
                return this._u_headportrait;
            }
            set
            {
                this._u_headportrait = value;
            }
        }

        /// <summary>
        /// Nullable, so read .Value only after checking HasValue, since .Value throws
        /// InvalidOperationException when null. GetValueOrDefault() returns 0m instead.
        /// </summary>
        public decimal? U_CreditScore
        {
            get
            {
                return this._u_creditscore;
            }
            set
            {
                this._u_creditscore = value;
            }
        }

        public int? U_Sex
        {
            get
            {
                return this._u_sex;
            }
            set
            {
                this._u_sex = value;
            }
        }

        public DateTime? U_Brithday
        {
            get
            {
                return this._u_brithday;
            }
            set
            {
                this._u_brithday = value;
            }
        }

        public string U_Sign
        {
            get
            {
                return this._u_sign;
            }
            set
            {
                this._u_sign = value;
            }
        }

        public decimal? U_Integral
        {
            get
            {
                return this._u_integral;
            }
            set
            {
                this._u_integral = value;
            }
        }

        public decimal? U_DummyMonry
        {
            get
            {
                return this._u_dummymonry;
            }
            set
            {
                this._u_dummymonry = value;
            }
        }

        public decimal? U_CashBalance
        {
            get
            {
                return this._u_cashbalance;
            }
            set
            {
                this._u_cashbalance = value;
            }
        }

        public decimal? U_ConsumeTotal
        {
            get
            {
                return this._u_consumetotal;
            }
            set
            {
                this._u_consumetotal = value;
            }
        }

        public string U_CommendUser
        {
            get
            {
                return this._u_commenduser;
            }
            set
            {
                this._u_commenduser = value;
            }
        }

        /// <summary>
        /// Comparisons with a null value are false for ==, &lt; and &gt;, so a check such as
        /// U_AuditingState == 1 is false when the state is unset.
        /// </summary>
        public int? U_AuditingState
        {
            get
            {
                return this._u_auditingstate;
            }
            set
            {
                this._u_auditingstate = value;
            }
        }

        public int? U_IsAcceptNewEmail
        {
            get
            {
                return this._u_isacceptnewemail;
            }
            set
            {
                this._u_isacceptnewemail = value;
            }
        }

        public int? U_IsAcceptPloyEmail
        {
            get
            {
                return this._u_isacceptployemail;
            }
            set
            {
                this._u_isacceptployemail = value;
            }
        }

        public int? U_IsAcceptOtherEmail
        {
            get
            {
                return this._u_isacceptotheremail;
            }
            set
            {
                this._u_isacceptotheremail = value;
            }
        }

        public DateTime? U_RegTime
        {
            get
            {
                return this._u_regtime;
            }
            set
            {
                this._u_regtime = value;
            }
        }

        public string U_RegIP
        {
            get
            {
                return this._u_regip;
            }
            set
            {
                this._u_regip = value;
            }
        }

        /// <summary>
        /// Arithmetic on the nullable lifts: U_LoginNum + 1 stays null when U_LoginNum is null, so
        /// a caller must start it at 0 to count.
        /// </summary>
        public int? U_LoginNum
        {
            get
            {
                return this._u_loginnum;
            }
            set
            {
                this._u_loginnum = value;
            }
        }

        public DateTime? U_LastLoginTime
        {
            get
            {
                return this._u_lastlogintime;
            }
            set
            {
                this._u_lastlogintime = value;
            }
        }

        public string U_LastLoginIP
        {
            get
            {
                return this._u_lastloginip;
            }
            set
            {
                this._u_lastloginip = value;
            }
        }

        public int? U_IsAllowComentArticle
        {
            get
            {
                return this._u_isallowcomentarticle;
            }
            set
            {
                this._u_isallowcomentarticle = value;
            }
        }

        /// <summary>
        /// Reads null until set, and a null and a 0 are distinct values here.
        /// </summary>
        public int? U_IsAllowComentProduct
        {
            get
            {
                return this._u_isallowcomentproduct;
            }
            set
            {
                this._u_isallowcomentproduct = value;
            }
        }
    }
}
