/*
 * Runs the Bll classes of the Peltatia tables against the database. Each test reruns itself inside
 * the test site, empties its table, adds rows, reads them back as models, updates them, lists them
 * with filters or paging, and deletes them. Because Empty restarts the id sequence, the ids the
 * tests expect (1, 2, 3 in insertion order) are fixed. The last test covers absent keys, empty
 * tables, empty filters and unset columns.
 */
using System;
using System.Data;
using System.Linq;
using Peltatia.Sys.Dal;
using Xunit;
using Bll = Peltatia.Sys.Bll;
using Models = Peltatia.Sys.Model;

namespace Tests
{
    /// <summary>The Bll against the database set up by setup-db.sh; each test runs inside the site.</summary>
    public class DataTests
    {
        /// <summary>
        /// truncate with restart identity also resets the table's id sequence, which the tests rely
        /// on when they expect the first added row to get id 1.
        /// </summary>
        private static void Empty(string table)
        {
            DbHelper.ExecuteSql("truncate " + table + " restart identity");
        }

        /// <summary>
        /// Takes one column of the first table of a DataSet as strings, in row order;
        /// Convert.ToString turns DBNull into an empty string.
        /// </summary>
        private static string[] Column(DataSet ds, string column)
        {
            return ds.Tables[0].Rows.Cast<DataRow>().Select(row => Convert.ToString(row[column])).ToArray();
        }

        [Fact]
        public void Articles()
        {
            if (Site.RanInSite(this)) return;
            Empty("Peltatia_Article");
            Bll.Peltatia_Article bll = new Bll.Peltatia_Article();
            // On an empty table GetMaxId returns 1, the id the next Add will get, not the current
            // largest id.
            Assert.Equal(1, bll.GetMaxId());
            DateTime date = new DateTime(2024, 5, 1, 8, 30, 0);
            int first = bll.Add(new Models.Peltatia_Article { ArtTitle = "First", CatId = 3, ArtDate = date, ArtCount = 10 });
            int second = bll.Add(new Models.Peltatia_Article { ArtTitle = "Second", CatId = 4 });
            // Add returns the new row's id, here 1 and then 2.
            Assert.Equal(new[] { 1, 2 }, new[] { first, second });

            Models.Peltatia_Article model = bll.GetModel(first);
            // IsTop was not set on Add and reads back as null, so unset nullable columns stay
            // empty in the database.
            Assert.Equal(("First", (int?)3, (DateTime?)date, (int?)10, (int?)null), (model.ArtTitle, model.CatId, model.ArtDate, model.ArtCount, model.IsTop));
            model.ArtTitle = "Changed";
            model.IsTop = 1;
            bll.Update(model);
            Assert.Equal(("Changed", (int?)1), (bll.GetModel(first).ArtTitle, bll.GetModel(first).IsTop));

            Assert.True(bll.Exists(second));
            Assert.Equal(new[] { "Second" }, Column(bll.GetList("CatId=4"), "ArtTitle"));
            // With a count of 1 only one row comes back, and it is row 1.
            Assert.Equal(new[] { "Changed" }, Column(bll.GetList("", 1), "ArtTitle"));
            // After two rows GetMaxId gives 3, that is the largest id 2 plus 1.
            Assert.Equal(3, bll.GetMaxId());
            bll.Delete(first);
            Assert.False(bll.Exists(first));
            // An empty filter lists every row that is left.
            Assert.Equal(new[] { "Second" }, Column(bll.GetList(""), "ArtTitle"));
        }

        [Fact]
        public void ArticleCategories()
        {
            if (Site.RanInSite(this)) return;
            Empty("Peltatia_ArticleCategory");
            Bll.Peltatia_ArticleCategory bll = new Bll.Peltatia_ArticleCategory();
            int root = bll.Add(new Models.Peltatia_ArticleCategory { CatName = "News", SortId = 1 });
            int child = bll.Add(new Models.Peltatia_ArticleCategory { CatName = "Local", ParentId = root, SortId = 2 });

            Models.Peltatia_ArticleCategory model = bll.GetModel(child);
            // ChannelId was not set and reads as null until the update below.
            Assert.Equal(("Local", (int?)root, (int?)null), (model.CatName, model.ParentId, model.ChannelId));
            model.ChannelId = 7;
            bll.Update(model);
            Assert.Equal(7, bll.GetModel(child).ChannelId);

            Assert.True(bll.Exists(root));
            Assert.Equal(new[] { "Local" }, Column(bll.GetList("ParentId=" + root), "CatName"));
            // A null filter behaves like an empty one, and with a count of 1 only the root row
            // comes back.
            Assert.Equal(new[] { "News" }, Column(bll.GetList(null, 1), "CatName"));
            // Follows the same rule as in Articles: the largest id plus one.
            Assert.Equal(child + 1, bll.GetMaxId());
            bll.Delete(child);
            Assert.False(bll.Exists(child));
        }

        [Fact]
        public void Channels()
        {
            if (Site.RanInSite(this)) return;
            Empty("Peltatia_Channel");
            Bll.Peltatia_Channel bll = new Bll.Peltatia_Channel();
            // The next id is read before adding, so id is the Home row and id + 1 is the Sport
            // row.
            int id = bll.GetMaxId();
            bll.Add(new Models.Peltatia_Channel { ChannelName = "Home", OrderBy = 2 });
            bll.Add(new Models.Peltatia_Channel { ChannelName = "Sport", ParentId = id, IsShow = 1 });

            Models.Peltatia_Channel model = bll.GetModel(id);
            // OrderBy compares as a plain int, while the unset ParentId reads as null.
            Assert.Equal(("Home", 2, (int?)null), (model.ChannelName, model.OrderBy, model.ParentId));
            model.IsShow = 0;
            bll.Update(model);
            Assert.Equal(0, bll.GetModel(id).IsShow);

            Assert.True(bll.Exists(id + 1));
            Assert.Equal(new[] { "Sport" }, Column(bll.GetList("ParentId=" + id), "ChannelName"));
            Assert.Equal(id + 2, bll.GetMaxId());
            bll.Delete(id);
            // After Delete, GetModel returns null for that id instead of throwing.
            Assert.Null(bll.GetModel(id));
        }

        [Fact]
        public void FriendLinks()
        {
            if (Site.RanInSite(this)) return;
            Empty("Peltatia_FriendLink");
            Bll.Peltatia_FriendLink bll = new Bll.Peltatia_FriendLink();
            // Rows get ids 1, 2 and 3 with orders 1, 5 and 3, so id order and FL_Order order
            // differ.
            foreach (int order in new[] { 1, 5, 3 })
                bll.Add(new Models.Peltatia_FriendLink { FL_WebName = "Site " + order, FL_Order = order, FL_Type = 1, FL_Url = "http://site" + order + ".example/" });

            // Id 2 is the second row added, the one with order 5.
            Models.Peltatia_FriendLink model = bll.GetModel(2);
            Assert.Equal(("Site 5", 5, 1), (model.FL_WebName, model.FL_Order, model.FL_Type));
            model.FL_Logo = "logo.png";
            bll.Update(model);
            Assert.Equal("logo.png", bll.GetModel(2).FL_Logo);

            // The parameterless GetList returns models sorted by FL_Order descending (5, 3, 1),
            // not by id.
            Assert.Equal(new[] { 5, 3, 1 }, bll.GetList().Select(link => link.FL_Order));
            int pages = 0;
            // The page index is 1-based. For 3 rows at size 2, page 1 holds orders 5 and 3 and
            // page 2 holds order 1, and pages is set to 2, that is 3 divided by 2 rounded up.
            Assert.Equal(new[] { 5, 3 }, bll.GetList(1, 2, ref pages).Select(link => link.FL_Order));
            Assert.Equal(2, pages);
            Assert.Equal(new[] { 1 }, bll.GetList(2, 2, ref pages).Select(link => link.FL_Order));

            bll.Delete(2);
            Assert.False(bll.Exists(2));
            // The remaining rows keep the descending FL_Order sort.
            Assert.Equal(new[] { 3, 1 }, bll.GetList().Select(link => link.FL_Order));
        }

        [Fact]
        public void Menus()
        {
            if (Site.RanInSite(this)) return;
            Empty("Peltatia_Menu");
            Bll.Peltatia_Menu bll = new Bll.Peltatia_Menu();
            Guid about = Guid.NewGuid();
            bll.Add(new Models.Peltatia_Menu { Id = Guid.NewGuid(), Name = "News", OrderNum = 2, Shown = true });
            bll.Add(new Models.Peltatia_Menu { Id = about, Name = "About", URL = "about.aspx", OrderNum = 1 });

            // The parameterless GetModel returns the About menu, although News was added first.
            Models.Peltatia_Menu first = bll.GetModel();
            // Shown was not set for About and reads back false.
            Assert.Equal((about, "About", "about.aspx", false), (first.Id, first.Name, first.URL, first.Shown));
            first.Title = "About us";
            first.Shown = true;
            bll.Update(first);
            Assert.Equal(("About us", true), (bll.GetModel().Title, bll.GetModel().Shown));

            // The filter "Shown" is a boolean column used as the whole condition. After the update
            // both rows pass it, and About comes first.
            Assert.Equal(new[] { "About", "News" }, Column(bll.GetList("Shown"), "Name"));
            // The parameterless Delete removes the About row, after which GetModel returns News.
            bll.Delete();
            Assert.Equal("News", bll.GetModel().Name);
        }

        [Fact]
        public void Photos()
        {
            if (Site.RanInSite(this)) return;
            Empty("Peltatia_Photos");
            Bll.Peltatia_Photos bll = new Bll.Peltatia_Photos();
            DateTime date = new DateTime(2025, 1, 2, 3, 4, 5);
            bll.Add(new Models.Peltatia_Photos { FileName = "a.jpg", Title = "Sea", FileSize = 2048, Postdate = date, UserName = "ann", Width = 640 });
            bll.Add(new Models.Peltatia_Photos { FileName = "b.jpg", Title = "Hill", Postdate = date });

            Models.Peltatia_Photos photo = bll.GetModel(1);
            // Height was not set and reads as null; FileSize and Postdate come back as given.
            Assert.Equal(("a.jpg", "Sea", 2048, date, "ann", (int?)640, (int?)null), (photo.FileName, photo.Title, photo.FileSize, photo.Postdate, photo.UserName, photo.Width, photo.Height));
            photo.Views = 12;
            bll.Update(photo);
            Assert.Equal(12, bll.GetModel(1).Views);

            // The parameterless GetList gives the photos in the order they were added.
            Assert.Equal(new[] { "Sea", "Hill" }, bll.GetList().Select(p => p.Title));
            int pages = 0;
            // Page 2 at size 1 holds the second photo, and pages becomes 2.
            Assert.Equal(new[] { "Hill" }, bll.GetList(2, 1, ref pages).Select(p => p.Title));
            Assert.Equal(2, pages);
            bll.Delete(1);
            Assert.False(bll.Exists(1));
            // Delete removes only the given id.
            Assert.True(bll.Exists(2));
        }

        [Fact]
        public void Provinces()
        {
            if (Site.RanInSite(this)) return;
            Empty("Peltatia_Provinces");
            Bll.Peltatia_Provinces bll = new Bll.Peltatia_Provinces();
            bll.Add(new Models.Peltatia_Provinces { Province_city = "North", Fid = 0, OrderID = 1, Depth = 0 });
            bll.Add(new Models.Peltatia_Provinces { Province_city = "Harbour", Fid = 1, OrderID = 3, Depth = 1 });
            bll.Add(new Models.Peltatia_Provinces { Province_city = "Lake", Fid = 1, OrderID = 2, Depth = 1 });

            Models.Peltatia_Provinces first = bll.GetModel();
            // A model read back from the table has PersistStatus Update.
            Assert.Equal(("North", 1, Models.ModelBase.EnumPersistStatus.Update), (first.Province_city, first.ID, first.PersistStatus));
            first.Child = 2;
            first.AddDate = new DateTime(2020, 6, 1);
            bll.Update(first);
            Assert.Equal(((int?)2, (DateTime?)new DateTime(2020, 6, 1)), (bll.GetModel().Child, bll.GetModel().AddDate));

            // Lake comes before Harbour, the reverse of the order they were added; Lake has the
            // lower OrderID.
            Assert.Equal(new[] { "Lake", "Harbour" }, bll.GetListByColumn(1).Select(p => p.Province_city));
            Assert.All(bll.GetListByColumn(1), p => Assert.Equal(Models.ModelBase.EnumPersistStatus.Update, p.PersistStatus));
            // The DataSet filter on Fid=1 lists the same two rows in the same order.
            Assert.Equal(new[] { "Lake", "Harbour" }, Column(bll.GetList("Fid=1"), "Province_city"));
            // The parameterless Delete removes North, the row the parameterless GetModel returned;
            // after that GetModel returns Lake.
            bll.Delete();
            Assert.Equal("Lake", bll.GetModel().Province_city);
        }

        [Fact]
        public void AbsentKeysEmptyFiltersPagesAndEmptyColumns()
        {
            if (Site.RanInSite(this)) return;
            Empty("Peltatia_FriendLink");
            Empty("Peltatia_Photos");
            Empty("Peltatia_Menu");
            Empty("Peltatia_Provinces");
            // A missing id gives null, not an exception.
            Assert.Null(new Bll.Peltatia_FriendLink().GetModel(42));
            Assert.Null(new Bll.Peltatia_Menu().GetModel());
            // Deleting from an empty menu table does not throw.
            new Bll.Peltatia_Menu().Delete();
            Assert.Null(new Bll.Peltatia_Provinces().GetModel());
            Assert.Empty(new Bll.Peltatia_Provinces().GetListByColumn(1));
            // pages starts at -1, so the check below shows that an empty result sets it to 0.
            int pages = -1;
            Assert.Empty(new Bll.Peltatia_Photos().GetList(1, 10, ref pages));
            Assert.Equal(0, pages);

            Bll.Peltatia_Photos photos = new Bll.Peltatia_Photos();
            for (int i = 0; i < 4; i++)
                photos.Add(new Models.Peltatia_Photos { Postdate = DateTime.Today });
            // Four rows at size 2 make 2 pages; page 2 holds 2 rows and page 3 is empty.
            Assert.Equal(2, photos.GetList(2, 2, ref pages).Count);
            Assert.Equal(2, pages);
            Assert.Empty(photos.GetList(3, 2, ref pages));

            Models.Peltatia_Photos empty = photos.GetModel(1);
            // Unset text columns read back as empty strings and unset numeric ones as null.
            Assert.Equal(("", "", null, (int?)null), (empty.FileName, empty.Title, empty.Width, empty.Height));

            Bll.Peltatia_Provinces provinces = new Bll.Peltatia_Provinces();
            // A model with no values still inserts a row. Its text column reads as null here,
            // unlike the empty strings of Photos.
            provinces.Add(new Models.Peltatia_Provinces());
            Models.Peltatia_Provinces province = provinces.GetModel();
            Assert.Equal((1, null, (int?)null, (DateTime?)null), (province.ID, province.Province_city, province.Fid, province.AddDate));
            // An empty filter and a null filter both list the single row.
            Assert.Single(provinces.GetList("").Tables[0].Rows);
            Assert.Single(provinces.GetList(null).Tables[0].Rows);
        }
    }
}
