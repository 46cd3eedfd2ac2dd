SET client_min_messages = warning;

-- The site's tables, for PostgreSQL (standing in for SQL Server): one a model, its columns named
-- and typed after the model's properties. Loading it again keeps the tables that are there.

CREATE TABLE IF NOT EXISTS Peltatia_Article (
    OrderId serial PRIMARY KEY,
    CatId integer,
    ArtDate timestamp,
    ArtTitle text,
    ArtColor text,
    ArtAuthor text,
    ArtHome text,
    ArtContent text,
    ArtCount integer,
    ArtKeyword text,
    ArtReview text,
    ArtReviewcount integer,
    IsTop integer,
    Images text,
    IsImg integer,
    Recommend integer,
    Passed integer,
    ChannelId integer,
    Area text,
    ArtTitle2 text,
    ArtAdmin text,
    ArtUrl text,
    ArtInfo text,
    UpdateDate timestamp
);

CREATE TABLE IF NOT EXISTS Peltatia_ArticleCategory (
    OrderId serial PRIMARY KEY,
    CatName text,
    ParentId integer,
    SortId integer,
    Show integer,
    IsMenu integer,
    ChannelId integer
);

CREATE TABLE IF NOT EXISTS Peltatia_Channel (
    OrderId serial PRIMARY KEY,
    ChannelName text,
    ParentId integer,
    OrderBy integer NOT NULL,
    IsShow integer
);

CREATE TABLE IF NOT EXISTS Peltatia_FriendLink (
    id serial PRIMARY KEY,
    FL_WebName text,
    FL_Type integer NOT NULL,
    FL_Url text,
    FL_Logo text,
    FL_IsAuditing integer NOT NULL,
    FL_Order integer NOT NULL,
    FL_Target integer NOT NULL
);

CREATE TABLE IF NOT EXISTS Peltatia_Menu (
    Id uuid PRIMARY KEY,
    Name text,
    Channel text,
    URL text,
    Target text,
    Title text,
    Items integer,
    OrderNum integer,
    IsSystem boolean NOT NULL,
    Shown boolean NOT NULL
);

CREATE TABLE IF NOT EXISTS Peltatia_Photos (
    PhotoId serial PRIMARY KEY,
    FileName text,
    Attachment text,
    FileSize integer NOT NULL,
    Title text,
    Description text,
    Postdate timestamp NOT NULL,
    Albumid integer NOT NULL,
    UserId integer NOT NULL,
    UserName text,
    Views integer NOT NULL,
    Comments integer NOT NULL,
    Isattachment integer NOT NULL,
    Width integer,
    Height integer
);

CREATE TABLE IF NOT EXISTS Peltatia_Provinces (
    ID serial PRIMARY KEY,
    Province_city text,
    Enprovince_city text,
    Fid integer,
    ParentPath text,
    Depth integer,
    OrderID integer,
    Child integer,
    IsUse integer,
    AddDate timestamp
);
