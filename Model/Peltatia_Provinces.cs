/*
 * Holds one record and can fill itself from an ADO.NET DataRow. The DataRow constructor hands the
 * row to LoadFromRow, which copies each column into its property only when the value is not DBNull
 * and leaves the default otherwise (0 for ID, null for the rest). The PersistStatus column is the
 * one value read without that check; it is cast straight to the ModelBase enum.
 */
namespace Peltatia.Sys.Model
{
    using System;
    using System.Data;

    public class Peltatia_Provinces : ModelBase
    {
        private int _id;
        private string _province_city;
        private string _enprovince_city;
        private int? _fid;
        private string _parentpath;
        private int? _depth;
        private int? _orderid;
        private int? _child;
        private int? _isuse;
        private DateTime? _adddate;

        /// <summary>
        /// Leaves every property at its default. It must stay, because declaring the DataRow
        /// overload removes the implicit parameterless constructor.
        /// </summary>
        public Peltatia_Provinces()
        {
        }

        public int ID
        {
            get
            {
                return this._id;
            }
            set
            {
                this._id = value;
            }
        }

        public string Province_city
        {
            get
            {
                return this._province_city;
            }
            set
            {
                this._province_city = value;
            }
        }

        public string Enprovince_city
        {
            get
            {
                return this._enprovince_city;
            }
            set
            {
                this._enprovince_city = value;
            }
        }

        public int? Fid
        {
            get
            {
                return this._fid;
            }
            set
            {
                this._fid = value;
            }
        }

        public string ParentPath
        {
            get
            {
                return this._parentpath;
            }
            set
            {
                this._parentpath = value;
            }
        }

        public int? Depth
        {
            get
            {
                return this._depth;
            }
            set
            {
                this._depth = value;
            }
        }

        public int? OrderID
        {
            get
            {
                return this._orderid;
            }
            set
            {
                this._orderid = value;
            }
        }

        public int? Child
        {
            get
            {
                return this._child;
            }
            set
            {
                this._child = value;
            }
        }

        public int? IsUse
        {
            get
            {
                return this._isuse;
            }
            set
            {
                this._isuse = value;
            }
        }

        public DateTime? AddDate
        {
            get
            {
                return this._adddate;
            }
            set
            {
                this._adddate = value;
            }
        }

        /// <summary>
        /// A null row throws NullReferenceException at the first indexer call in LoadFromRow.
        /// </summary>
        public Peltatia_Provinces(DataRow row)
        {
            this.LoadFromRow(row);
        }

        /// <summary>
        /// Every named column must exist in the row's table, or the indexer throws
        /// ArgumentException before any DBNull check. Columns holding DBNull keep the property's
        /// current value, so reloading an object leaves such properties as they were.
        /// </summary>
        protected void LoadFromRow(DataRow row)
        {
            if (!row["ID"].Equals(DBNull.Value))
            {
                // Convert.ToInt32 takes any IConvertible column type: a decimal 12.5 rounds to
                // even and gives 12, and a string "42" is parsed to 42.
                this.ID = Convert.ToInt32(row["ID"]);
            }
            if (!row["Province_city"].Equals(DBNull.Value))
            {
                this.Province_city = Convert.ToString(row["Province_city"]);
            }
            if (!row["Enprovince_city"].Equals(DBNull.Value))
            {
                this.Enprovince_city = Convert.ToString(row["Enprovince_city"]);
            }
            if (!row["Fid"].Equals(DBNull.Value))
            {
                this.Fid = Convert.ToInt32(row["Fid"]);
            }
            if (!row["AddDate"].Equals(DBNull.Value))
            {
                // A string column is parsed using the current culture.
                this.AddDate = Convert.ToDateTime(row["AddDate"]);
            }
            if (!row["Depth"].Equals(DBNull.Value))
            {
                this.Depth = Convert.ToInt32(row["Depth"]);
            }
            if (!row["ParentPath"].Equals(DBNull.Value))
            {
                this.ParentPath = Convert.ToString(row["ParentPath"]);
            }
            if (!row["IsUse"].Equals(DBNull.Value))
            {
                this.IsUse = Convert.ToInt32(row["IsUse"]);
            }
            if (!row["Child"].Equals(DBNull.Value))
            {
                this.Child = Convert.ToInt32(row["Child"]);
            }
            if (!row["OrderID"].Equals(DBNull.Value))
            {
                this.OrderID = Convert.ToInt32(row["OrderID"]);
            }
            // The cast unboxes, so the column must hold a boxed int or EnumPersistStatus. DBNull
            // or a long throws InvalidCastException, and a value such as 5 yields an enum with no
            // named member.
            base.PersistStatus = (ModelBase.EnumPersistStatus) row["PersistStatus"];
        }
    }
}
