/*
 * Holds one photo record, filled either through its property setters or from an ADO.NET DataRow.
 * Every property is a plain pass-through to a private field, with no validation or change
 * tracking. The DataRow constructor hands the row to LoadFromRow, which reads each column by name
 * and turns its text into numbers or dates. Empty numeric and date columns are skipped, so those
 * fields keep whatever value they already held.
 */
using System;
using System.Data;

namespace Peltatia.Sys.Model
{
    /// <summary>
    /// 属性实体类
    /// </summary>
    public class Peltatia_Photos
    {
        #region 属性

        /// <summary>
        /// 图片Id
        /// </summary>
        private int _photoid;

        /// <summary>
        /// 文件名
        /// </summary>
        private string _filename;

        /// <summary>
        /// 文件名(用来进行下载)
        /// </summary>
        private string _attachment;

        /// <summary>
        /// 文件大小
        /// </summary>
        private int _filesize;

        /// <summary>
        /// 图片标题
        /// </summary>
        private string _title;

        /// <summary>
        /// 图片描述
        /// </summary>
        private string _description;

        /// <summary>
        /// 发布日期
        /// </summary>
        private DateTime _postdate;

        /// <summary>
        /// 相册id
        /// </summary>
        private int _albumid;

        /// <summary>
        /// 用户id
        /// </summary>
        private int _userid;

        /// <summary>
        /// 上传用户
        /// </summary>
        private string _username;

        /// <summary>
        /// 浏览数量
        /// </summary>
        private int _views = 0;

        /// <summary>
        /// 评论数量
        /// </summary>
        private int _comments;

        /// <summary>
        /// 是否是头像
        /// </summary>
        private int _isattachment = 0;

        /// <summary>
        /// 缩略图宽度
        /// </summary>
        private int? _width;

        /// <summary>
        /// 缩略图高度
        /// </summary>
        private int? _height;
        #endregion 属性

        #region 构造函数

        /// <summary>
        /// Leaves every field at its default: ints 0, strings null, Postdate DateTime.MinValue, and
        /// Width and Height null.
        /// </summary>
        public Peltatia_Photos()
        { }

        /// <summary>
        /// 使用指定的数据行DataRow初始化 Peltatia_Photos 类的新实例。
        /// </summary>
        /// <param name="dataRow">数据行。</param>
        public Peltatia_Photos(DataRow dataRow)
        {
            // The row must contain every column LoadFromRow reads, because the DataRow indexer
            // throws ArgumentException for a missing column name.
            LoadFromRow(dataRow);
        }
        #endregion

        #region 共有属性

        /// <summary>
        /// The get and set pairs below only read and write their backing fields; LoadFromRow also
        /// goes through these setters.
        /// </summary>
        public int PhotoId
        {
            get { return _photoid; }
            set { _photoid = value; }
        }
        public string FileName
        {
            get { return _filename; }
            set { _filename = value; }
        }
        public string Attachment
        {
            get { return _attachment; }
            set { _attachment = value; }
        }
        public int FileSize
        {
            get { return _filesize; }
            set { _filesize = value; }
        }
        public string Title
        {
            get { return _title; }
            set { _title = value; }
        }
        public string Description
        {
            get { return _description; }
            set { _description = value; }
        }
        public DateTime Postdate
        {
            get { return _postdate; }
            set { _postdate = value; }
        }
        public int Albumid
        {
            get { return _albumid; }
            set { _albumid = value; }
        }
        public int UserId
        {
            get { return _userid; }
            set { _userid = value; }
        }
        public string UserName
        {
            get { return _username; }
            set { _username = value; }
        }
        public int Views
        {
            get { return _views; }
            set { _views = value; }
        }
        public int Comments
        {
            get { return _comments; }
            set { _comments = value; }
        }
        /// <summary>
        /// Stored as an int flag, not a bool, so it takes whatever integer the Isattachment column
        /// holds and is 0 unless set.
        /// </summary>
        public int Isattachment
        {
            get { return _isattachment; }
            set { _isattachment = value; }
        }
        /// <summary>
        /// Width and Height are nullable, so null means no value was loaded, unlike the other
        /// numeric fields, which fall back to 0.
        /// </summary>
        public int? Width
        {
            get { return _width; }
            set { _width = value; }
        }
        public int? Height
        {
            get { return _height; }
            set { _height = value; }
        }
        #endregion

        #region 方法

        /// <summary>
        /// 加载数据行。
        /// </summary>
        /// <param name="dataRow">数据行。</param>
        protected void LoadFromRow(DataRow dataRow)
        {
            // A database NULL arrives as DBNull, whose ToString is an empty string, so this check
            // skips NULLs. Non-empty text must be plain integer text, or int.Parse throws
            // FormatException or OverflowException.
            if (dataRow["PhotoId"].ToString() != "")
            {
                PhotoId = int.Parse(dataRow["PhotoId"].ToString());
            }
            // String columns are copied without checks, so a NULL FileName becomes an empty string
            // rather than null.
            FileName = dataRow["FileName"].ToString();
            Attachment = dataRow["Attachment"].ToString();
            if (dataRow["FileSize"].ToString() != "")
            {
                FileSize = int.Parse(dataRow["FileSize"].ToString());
            }
            Title = dataRow["Title"].ToString();
            Description = dataRow["Description"].ToString();
            // DateTime.Parse reads the text with the current culture's date format. When the
            // column is empty, Postdate keeps its earlier value, which is DateTime.MinValue on a
            // new instance.
            if (dataRow["Postdate"].ToString() != "")
            {
                Postdate = DateTime.Parse(dataRow["Postdate"].ToString());
            }
            if (dataRow["Albumid"].ToString() != "")
            {
                Albumid = int.Parse(dataRow["Albumid"].ToString());
            }
            if (dataRow["UserId"].ToString() != "")
            {
                UserId = int.Parse(dataRow["UserId"].ToString());
            }
            UserName = dataRow["UserName"].ToString();
            if (dataRow["Views"].ToString() != "")
            {
                Views = int.Parse(dataRow["Views"].ToString());
            }
            if (dataRow["Comments"].ToString() != "")
            {
                Comments = int.Parse(dataRow["Comments"].ToString());
            }
            if (dataRow["Isattachment"].ToString() != "")
            {
                Isattachment = int.Parse(dataRow["Isattachment"].ToString());
            }
            // Example: a NULL Width gives "", so Width stays null, while a Width column holding
            // 120 gives "120", which is parsed to 120.
            if (dataRow["Width"].ToString() != "")
            {
                Width = int.Parse(dataRow["Width"].ToString());
            }
            if (dataRow["Height"].ToString() != "")
            {
                // Because empty columns are skipped instead of reset, calling LoadFromRow again on
                // a filled instance keeps the old numeric and date values wherever the new row is
                // empty.
                Height = int.Parse(dataRow["Height"].ToString());
            }
        }
        #endregion 方法
    }
}
