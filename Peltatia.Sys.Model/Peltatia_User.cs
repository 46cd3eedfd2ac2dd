/*
 * Holds one row of the dbo.Peltatia_User table as a LINQ to SQL entity, with each public property
 * bound by a column attribute to a private backing field. The Storage name in each attribute
 * points LINQ to SQL at the field itself, so rows are loaded straight into the fields without
 * passing through the setters. Setters assign only when the new value differs and raise no change
 * events. Because of that, detecting edits before a save depends on the DataContext comparing
 * current values with the ones it loaded. Two columns are NOT NULL ints; every other column is
 * nullable, either a string or a Nullable value type.
 */
using System;
using System.Linq.Expressions;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;

namespace Peltatia.Sys.Model
{
	/// <summary>
	/// The Name must match the database table, dbo schema included. Queries through a DataContext
	/// build their SQL from this name and from each property's column attribute, so renaming the
	/// class does not change the table it reads or writes.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Peltatia_User")]
	public class Peltatia_User
	{
		
		/// <summary>
		/// Each field is the target named by a column's Storage string. Renaming a field without
		/// updating that string breaks the mapping as soon as a DataContext builds metadata for
		/// this type.
		/// </summary>
		private int _U_ID;
		
		/// <summary>
		/// A plain int like _U_ID: a new object holds 0 here, and since the column allows no null,
		/// that 0 is what an insert writes unless it is set.
		/// </summary>
		private int _Rank_ID;
		
		private string _U_Name;
		
		private string _U_TrueName;
		
		private string _U_Password;
		
		private string _U_Question;
		
		private string _U_Answer;
		
		private string _U_QQ;
		
		private string _U_MSN;
		
		private string _U_Email;
		
		/// <summary>
		/// Nullable fields start as null on a new object, and null is what gets written to the
		/// column when the value is never set.
		/// </summary>
		private System.Nullable<int> _U_BookNewEmail;
		
		private System.Nullable<int> _U_BookSpecialEmail;
		
		private System.Nullable<int> _U_BookPloyEmail;
		
		private string _U_Mobile;
		
		private string _U_Telephone;
		
		private string _U_HeadPortrait;
		
		private System.Nullable<double> _U_CreditScore;
		
		private System.Nullable<int> _U_Sex;
		
		private System.Nullable<System.DateTime> _U_Brithday;
		
		private string _U_Sign;
		
		private System.Nullable<double> _U_Integral;
		
		private System.Nullable<double> _U_DummyMonry;
		
		private System.Nullable<double> _U_CashBalance;
		
		private System.Nullable<double> _U_ConsumeTotal;
		
		private string _U_CommendUser;
		
		private System.Nullable<int> _U_AuditingState;
		
		private System.Nullable<int> _U_IsAcceptNewEmail;
		
		private System.Nullable<int> _U_IsAcceptPloyEmail;
		
		private System.Nullable<int> _U_IsAcceptOtherEmail;
		
		private System.Nullable<System.DateTime> _U_RegTime;
		
		private string _U_RegIP;
		
		private System.Nullable<int> _U_LoginNum;
		
		private System.Nullable<System.DateTime> _U_LastLoginTime;
		
		private string _U_LastLoginIP;
		
		private System.Nullable<int> _U_IsAllowComentArticle;
		
		private System.Nullable<int> _U_IsAllowComentProduct;

        /// <summary>
        /// The empty constructor leaves every field at its default; LINQ to SQL needs a
        /// parameterless constructor to create instances when it reads rows.
        /// </summary>
        public Peltatia_User()
        {
        }

        /// <summary>
        /// Int NOT NULL pairs with the non-nullable int property: a NULL coming back for this
        /// column cannot be held by an int, so loading such a row fails rather than yielding 0.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_U_ID", DbType="Int NOT NULL")]
        public int U_ID
        {
            get
            {
                return this._U_ID;
            }
            set
            {
                // The inequality check skips an assignment that would change nothing; with no
                // event or other side effect, skipping only avoids a redundant write.
                if ((this._U_ID != value))
                {
                    this._U_ID = value;
                }
            }
        }
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Rank_ID", DbType="Int NOT NULL")]
		public int Rank_ID
		{
			get
			{
				return this._Rank_ID;
			}
			set
			{
				if ((this._Rank_ID != value))
				{
					this._Rank_ID = value;
				}
			}
		}
		
		/// <summary>
		/// VarChar is non-Unicode, unlike the NVarChar columns beside it, so characters outside the
		/// database code page may not survive a round trip. The 50-character limit is not checked
		/// by the setter and is enforced only by the database.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_U_Name", DbType="VarChar(50)")]
		public string U_Name
		{
			get
			{
				return this._U_Name;
			}
			set
			{
				if ((this._U_Name != value))
				{
					this._U_Name = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_U_TrueName", DbType="NVarChar(50)")]
		public string U_TrueName
		{
			get
			{
				return this._U_TrueName;
			}
			set
			{
				if ((this._U_TrueName != value))
				{
					this._U_TrueName = value;
				}
			}
		}
		
		/// <summary>
		/// The value is stored and compared exactly as given; nothing in this class transforms it
		/// before it reaches the NVarChar(100) column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_U_Password", DbType="NVarChar(100)")]
		public string U_Password
		{
			get
			{
				return this._U_Password;
			}
			set
			{
				if ((this._U_Password != value))
				{
					this._U_Password = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_U_Question", DbType="NVarChar(50)")]
		public string U_Question
		{
			get
			{
				return this._U_Question;
			}
			set
			{
				if ((this._U_Question != value))
				{
					this._U_Question = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_U_Answer", DbType="NVarChar(50)")]
		public string U_Answer
		{
			get
			{
				return this._U_Answer;
			}
			set
			{
				if ((this._U_Answer != value))
				{
					this._U_Answer = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_U_QQ", DbType="NVarChar(10)")]
		public string U_QQ
		{
			get
			{
				return this._U_QQ;
			}
			set
			{
				if ((this._U_QQ != value))
				{
					this._U_QQ = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_U_MSN", DbType="NVarChar(50)")]
		public string U_MSN
		{
			get
			{
				return this._U_MSN;
			}
			set
			{
				if ((this._U_MSN != value))
				{
					this._U_MSN = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_U_Email", DbType="NVarChar(50)")]
		public string U_Email
		{
			get
			{
				return this._U_Email;
			}
			set
			{
				if ((this._U_Email != value))
				{
					this._U_Email = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_U_BookNewEmail", DbType="Int")]
		public System.Nullable<int> U_BookNewEmail
		{
			get
			{
				return this._U_BookNewEmail;
			}
			set
			{
				// For Nullable<int>, the != operator is lifted. Null against null counts as equal
				// and skips the assignment, while null against 3, or 3 against null, counts as
				// different and assigns.
				if ((this._U_BookNewEmail != value))
				{
					this._U_BookNewEmail = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_U_BookSpecialEmail", DbType="Int")]
		public System.Nullable<int> U_BookSpecialEmail
		{
			get
			{
				return this._U_BookSpecialEmail;
			}
			set
			{
				if ((this._U_BookSpecialEmail != value))
				{
					this._U_BookSpecialEmail = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_U_BookPloyEmail", DbType="Int")]
		public System.Nullable<int> U_BookPloyEmail
		{
			get
			{
				return this._U_BookPloyEmail;
			}
			set
			{
				if ((this._U_BookPloyEmail != value))
				{
					this._U_BookPloyEmail = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_U_Mobile", DbType="NVarChar(20)")]
		public string U_Mobile
		{
			get
			{
				return this._U_Mobile;
			}
			set
			{
				if ((this._U_Mobile != value))
				{
					this._U_Mobile = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_U_Telephone", DbType="NVarChar(20)")]
		public string U_Telephone
		{
			get
			{
				return this._U_Telephone;
			}
			set
			{
				if ((this._U_Telephone != value))
				{
					this._U_Telephone = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_U_HeadPortrait", DbType="NVarChar(100)")]
		public string U_HeadPortrait
		{
			get
			{
				return this._U_HeadPortrait;
			}
			set
			{
				if ((this._U_HeadPortrait != value))
				{
					this._U_HeadPortrait = value;
				}
			}
		}
		
		/// <summary>
		/// SQL Server Float is double precision, matching Nullable&lt;double&gt;. Values are binary
		/// floating point, so 0.1 + 0.2 is held as 0.30000000000000004 rather than exactly 0.3.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_U_CreditScore", DbType="Float")]
		public System.Nullable<double> U_CreditScore
		{
			get
			{
				return this._U_CreditScore;
			}
			set
			{
				// Because NaN never equals itself under !=, assigning NaN always writes the field,
				// while assigning the same finite value again skips it.
				if ((this._U_CreditScore != value))
				{
					this._U_CreditScore = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_U_Sex", DbType="Int")]
		public System.Nullable<int> U_Sex
		{
			get
			{
				return this._U_Sex;
			}
			set
			{
				if ((this._U_Sex != value))
				{
					this._U_Sex = value;
				}
			}
		}
		
		/// <summary>
		/// A value must fall within the SQL datetime range, which begins in the year 1753, so
		/// DateTime.MinValue cannot be saved here; null is how an absent date is stored.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_U_Brithday", DbType="DateTime")]
		public System.Nullable<System.DateTime> U_Brithday
		{
			get
			{
				return this._U_Brithday;
			}
			set
			{
				if ((this._U_Brithday != value))
				{
					this._U_Brithday = value;
				}
			}
		}
		
		/// <summary>
		/// NVarChar(500) is the longest text column in this table; as with the others, the setter
		/// neither trims nor rejects longer input.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_U_Sign", DbType="NVarChar(500)")]
		public string U_Sign
		{
			get
			{
				return this._U_Sign;
			}
			set
			{
				if ((this._U_Sign != value))
				{
					this._U_Sign = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_U_Integral", DbType="Float")]
		public System.Nullable<double> U_Integral
		{
			get
			{
				return this._U_Integral;
			}
			set
			{
				if ((this._U_Integral != value))
				{
					this._U_Integral = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_U_DummyMonry", DbType="Float")]
		public System.Nullable<double> U_DummyMonry
		{
			get
			{
				return this._U_DummyMonry;
			}
			set
			{
				if ((this._U_DummyMonry != value))
				{
					this._U_DummyMonry = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_U_CashBalance", DbType="Float")]
		public System.Nullable<double> U_CashBalance
		{
			get
			{
				return this._U_CashBalance;
			}
			set
			{
				if ((this._U_CashBalance != value))
				{
					this._U_CashBalance = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_U_ConsumeTotal", DbType="Float")]
		public System.Nullable<double> U_ConsumeTotal
		{
			get
			{
				return this._U_ConsumeTotal;
			}
			set
			{
				if ((this._U_ConsumeTotal != value))
				{
					this._U_ConsumeTotal = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_U_CommendUser", DbType="NVarChar(50)")]
		public string U_CommendUser
		{
			get
			{
				return this._U_CommendUser;
			}
			set
			{
				if ((this._U_CommendUser != value))
				{
					this._U_CommendUser = value;
				}
			}
		}
		
		/// <summary>
		/// Any integer or null is accepted; this class defines no set of allowed values for the
		/// column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_U_AuditingState", DbType="Int")]
		public System.Nullable<int> U_AuditingState
		{
			get
			{
				return this._U_AuditingState;
			}
			set
			{
				if ((this._U_AuditingState != value))
				{
					this._U_AuditingState = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_U_IsAcceptNewEmail", DbType="Int")]
		public System.Nullable<int> U_IsAcceptNewEmail
		{
			get
			{
				return this._U_IsAcceptNewEmail;
			}
			set
			{
				if ((this._U_IsAcceptNewEmail != value))
				{
					this._U_IsAcceptNewEmail = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_U_IsAcceptPloyEmail", DbType="Int")]
		public System.Nullable<int> U_IsAcceptPloyEmail
		{
			get
			{
				return this._U_IsAcceptPloyEmail;
			}
			set
			{
				if ((this._U_IsAcceptPloyEmail != value))
				{
					this._U_IsAcceptPloyEmail = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_U_IsAcceptOtherEmail", DbType="Int")]
		public System.Nullable<int> U_IsAcceptOtherEmail
		{
			get
			{
				return this._U_IsAcceptOtherEmail;
			}
			set
			{
				if ((this._U_IsAcceptOtherEmail != value))
				{
					this._U_IsAcceptOtherEmail = value;
				}
			}
		}
		
		/// <summary>
		/// U_RegTime, U_LoginNum, U_LastLoginTime and U_LastLoginIP are independent columns.
		/// Setting one updates no other, so code that records a login must assign each of them
		/// itself.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_U_RegTime", DbType="DateTime")]
		public System.Nullable<System.DateTime> U_RegTime
		{
			get
			{
				return this._U_RegTime;
			}
			set
			{
				if ((this._U_RegTime != value))
				{
					this._U_RegTime = value;
				}
			}
		}
		
		/// <summary>
		/// The IP columns are plain text of up to 20 characters; no format check is made here.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_U_RegIP", DbType="NVarChar(20)")]
		public string U_RegIP
		{
			get
			{
				return this._U_RegIP;
			}
			set
			{
				if ((this._U_RegIP != value))
				{
					this._U_RegIP = value;
				}
			}
		}
		
		/// <summary>
		/// Lifted + on a null count gives null: if U_LoginNum is null, U_LoginNum = U_LoginNum + 1
		/// leaves it null, so counting only advances once a value such as 0 has been set.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_U_LoginNum", DbType="Int")]
		public System.Nullable<int> U_LoginNum
		{
			get
			{
				return this._U_LoginNum;
			}
			set
			{
				if ((this._U_LoginNum != value))
				{
					this._U_LoginNum = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_U_LastLoginTime", DbType="DateTime")]
		public System.Nullable<System.DateTime> U_LastLoginTime
		{
			get
			{
				return this._U_LastLoginTime;
			}
			set
			{
				if ((this._U_LastLoginTime != value))
				{
					this._U_LastLoginTime = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_U_LastLoginIP", DbType="NVarChar(20)")]
		public string U_LastLoginIP
		{
			get
			{
				return this._U_LastLoginIP;
			}
			set
			{
				if ((this._U_LastLoginIP != value))
				{
					this._U_LastLoginIP = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_U_IsAllowComentArticle", DbType="Int")]
		public System.Nullable<int> U_IsAllowComentArticle
		{
			get
			{
				return this._U_IsAllowComentArticle;
			}
			set
			{
				if ((this._U_IsAllowComentArticle != value))
				{
					this._U_IsAllowComentArticle = value;
				}
			}
		}
		
		/// <summary>
		/// This is the last mapped column. Adding a column means adding a field, a property and a
		/// column attribute whose Storage names that field.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_U_IsAllowComentProduct", DbType="Int")]
		public System.Nullable<int> U_IsAllowComentProduct
		{
			get
			{
				return this._U_IsAllowComentProduct;
			}
			set
			{
				if ((this._U_IsAllowComentProduct != value))
				{
					this._U_IsAllowComentProduct = value;
				}
			}
		}

    }
}
