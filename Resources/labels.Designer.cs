namespace Resources {
    
    
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized labels.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public class labels {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal labels() {
        }
        
        /// <summary>
        ///   Returns the cached ResourceManager instance used by this class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Resources.labels", typeof(labels).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Overrides the current thread's CurrentUICulture property for all
        ///   resource lookups using this strongly typed resource class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        public static string aboutMe {
            get {
                return ResourceManager.GetString("aboutMe", resourceCulture);
            }
        }
        
        public static string accuracy {
            get {
                return ResourceManager.GetString("accuracy", resourceCulture);
            }
        }
        
        public static string action {
            get {
                return ResourceManager.GetString("action", resourceCulture);
            }
        }
        
        public static string add {
            get {
                return ResourceManager.GetString("add", resourceCulture);
            }
        }
        
        public static string add_Entry {
            get {
                return ResourceManager.GetString("add_Entry", resourceCulture);
            }
        }
        
        public static string addComment {
            get {
                return ResourceManager.GetString("addComment", resourceCulture);
            }
        }
        
        public static string addCustomCodeToHeader {
            get {
                return ResourceManager.GetString("addCustomCodeToHeader", resourceCulture);
            }
        }
        
        public static string addFilter {
            get {
                return ResourceManager.GetString("addFilter", resourceCulture);
            }
        }
        
        public static string addToWhiteList {
            get {
                return ResourceManager.GetString("addToWhiteList", resourceCulture);
            }
        }
        
        public static string administrationPanel {
            get {
                return ResourceManager.GetString("administrationPanel", resourceCulture);
            }
        }
        
        public static string advanced {
            get {
                return ResourceManager.GetString("advanced", resourceCulture);
            }
        }
        
        public static string advancedSettings {
            get {
                return ResourceManager.GetString("advancedSettings", resourceCulture);
            }
        }
        
        public static string all {
            get {
                return ResourceManager.GetString("all", resourceCulture);
            }
        }
        
        public static string allow {
            get {
                return ResourceManager.GetString("allow", resourceCulture);
            }
        }
        
        public static string alternateFeedUrl {
            get {
                return ResourceManager.GetString("alternateFeedUrl", resourceCulture);
            }
        }
        
        public static string alwaysTrust {
            get {
                return ResourceManager.GetString("alwaysTrust", resourceCulture);
            }
        }
        
        public static string approve {
            get {
                return ResourceManager.GetString("approve", resourceCulture);
            }
        }
        
        public static string approveallcomments {
            get {
                return ResourceManager.GetString("approveallcomments", resourceCulture);
            }
        }
        
        public static string approved {
            get {
                return ResourceManager.GetString("approved", resourceCulture);
            }
        }
        
        public static string archive {
            get {
                return ResourceManager.GetString("archive", resourceCulture);
            }
        }
        
        public static string areYouSure {
            get {
                return ResourceManager.GetString("areYouSure", resourceCulture);
            }
        }
        
        public static string attachFile {
            get {
                return ResourceManager.GetString("attachFile", resourceCulture);
            }
        }
        
        public static string author {
            get {
                return ResourceManager.GetString("author", resourceCulture);
            }
        }
        
        public static string authorApproved {
            get {
                return ResourceManager.GetString("authorApproved", resourceCulture);
            }
        }
        
        public static string authorBlocked {
            get {
                return ResourceManager.GetString("authorBlocked", resourceCulture);
            }
        }
        
        public static string authorRejected {
            get {
                return ResourceManager.GetString("authorRejected", resourceCulture);
            }
        }
        
        public static string automoderation {
            get {
                return ResourceManager.GetString("automoderation", resourceCulture);
            }
        }
        
        public static string avatars {
            get {
                return ResourceManager.GetString("avatars", resourceCulture);
            }
        }
        
        public static string basic {
            get {
                return ResourceManager.GetString("basic", resourceCulture);
            }
        }
        
        public static string beTheFirstToRate {
            get {
                return ResourceManager.GetString("beTheFirstToRate", resourceCulture);
            }
        }
        
        public static string birthday {
            get {
                return ResourceManager.GetString("birthday", resourceCulture);
            }
        }
        
        public static string block {
            get {
                return ResourceManager.GetString("block", resourceCulture);
            }
        }
        
        public static string blogMLDescription {
            get {
                return ResourceManager.GetString("blogMLDescription", resourceCulture);
            }
        }
        
        public static string blogroll {
            get {
                return ResourceManager.GetString("blogroll", resourceCulture);
            }
        }
        
        public static string buttonText {
            get {
                return ResourceManager.GetString("buttonText", resourceCulture);
            }
        }
        
        public static string calendar {
            get {
                return ResourceManager.GetString("calendar", resourceCulture);
            }
        }
        
        public static string cancel {
            get {
                return ResourceManager.GetString("cancel", resourceCulture);
            }
        }
        
        public static string cancelReply {
            get {
                return ResourceManager.GetString("cancelReply", resourceCulture);
            }
        }
        
        public static string categories {
            get {
                return ResourceManager.GetString("categories", resourceCulture);
            }
        }
        
        public static string category {
            get {
                return ResourceManager.GetString("category", resourceCulture);
            }
        }
        
        public static string changePassword {
            get {
                return ResourceManager.GetString("changePassword", resourceCulture);
            }
        }
        
        public static string cheked {
            get {
                return ResourceManager.GetString("cheked", resourceCulture);
            }
        }
        
        public static string chooseOtherName {
            get {
                return ResourceManager.GetString("chooseOtherName", resourceCulture);
            }
        }
        
        public static string cityTown {
            get {
                return ResourceManager.GetString("cityTown", resourceCulture);
            }
        }
        
        public static string clear {
            get {
                return ResourceManager.GetString("clear", resourceCulture);
            }
        }
        
        public static string closeCommetsAfter {
            get {
                return ResourceManager.GetString("closeCommetsAfter", resourceCulture);
            }
        }
        
        public static string comment {
            get {
                return ResourceManager.GetString("comment", resourceCulture);
            }
        }
        
        public static string commentLabelText {
            get {
                return ResourceManager.GetString("commentLabelText", resourceCulture);
            }
        }
        
        public static string commentNotificationUnsubscribe {
            get {
                return ResourceManager.GetString("commentNotificationUnsubscribe", resourceCulture);
            }
        }
        
        public static string commentNotificationUnsubscriptionHeader {
            get {
                return ResourceManager.GetString("commentNotificationUnsubscriptionHeader", resourceCulture);
            }
        }
        
        public static string commentNotificationUnsubscriptionText {
            get {
                return ResourceManager.GetString("commentNotificationUnsubscriptionText", resourceCulture);
            }
        }
        
        public static string comments {
            get {
                return ResourceManager.GetString("comments", resourceCulture);
            }
        }
        
        public static string commentsApprovedByAdmin {
            get {
                return ResourceManager.GetString("commentsApprovedByAdmin", resourceCulture);
            }
        }
        
        public static string commentsAreClosed {
            get {
                return ResourceManager.GetString("commentsAreClosed", resourceCulture);
            }
        }
        
        public static string commentsAuto {
            get {
                return ResourceManager.GetString("commentsAuto", resourceCulture);
            }
        }
        
        public static string commentsBlacklist {
            get {
                return ResourceManager.GetString("commentsBlacklist", resourceCulture);
            }
        }
        
        public static string commentsBlockOnDelete {
            get {
                return ResourceManager.GetString("commentsBlockOnDelete", resourceCulture);
            }
        }
        
        public static string commentsPerPage {
            get {
                return ResourceManager.GetString("commentsPerPage", resourceCulture);
            }
        }
        
        public static string commentsUnmodApproved {
            get {
                return ResourceManager.GetString("commentsUnmodApproved", resourceCulture);
            }
        }
        
        public static string commentWaitingModeration {
            get {
                return ResourceManager.GetString("commentWaitingModeration", resourceCulture);
            }
        }
        
        public static string commentWasSaved {
            get {
                return ResourceManager.GetString("commentWasSaved", resourceCulture);
            }
        }
        
        public static string company {
            get {
                return ResourceManager.GetString("company", resourceCulture);
            }
        }
        
        public static string compressWebResource {
            get {
                return ResourceManager.GetString("compressWebResource", resourceCulture);
            }
        }
        
        public static string compressWebResourceDescription {
            get {
                return ResourceManager.GetString("compressWebResourceDescription", resourceCulture);
            }
        }
        
        public static string configuration {
            get {
                return ResourceManager.GetString("configuration", resourceCulture);
            }
        }
        
        public static string confirmResetCounters {
            get {
                return ResourceManager.GetString("confirmResetCounters", resourceCulture);
            }
        }
        
        public static string contact {
            get {
                return ResourceManager.GetString("contact", resourceCulture);
            }
        }
        
        public static string contactForm {
            get {
                return ResourceManager.GetString("contactForm", resourceCulture);
            }
        }
        
        public static string contains {
            get {
                return ResourceManager.GetString("contains", resourceCulture);
            }
        }
        
        public static string controls {
            get {
                return ResourceManager.GetString("controls", resourceCulture);
            }
        }
        
        public static string country {
            get {
                return ResourceManager.GetString("country", resourceCulture);
            }
        }
        
        public static string createNewUser {
            get {
                return ResourceManager.GetString("createNewUser", resourceCulture);
            }
        }
        
        public static string currentlyRated {
            get {
                return ResourceManager.GetString("currentlyRated", resourceCulture);
            }
        }
        
        public static string custom {
            get {
                return ResourceManager.GetString("custom", resourceCulture);
            }
        }
        
        public static string date {
            get {
                return ResourceManager.GetString("date", resourceCulture);
            }
        }
        
        public static string days {
            get {
                return ResourceManager.GetString("days", resourceCulture);
            }
        }
        
        public static string defaultFeedOutput {
            get {
                return ResourceManager.GetString("defaultFeedOutput", resourceCulture);
            }
        }
        
        public static string defaultTextShownInSearchField {
            get {
                return ResourceManager.GetString("defaultTextShownInSearchField", resourceCulture);
            }
        }
        
        public static string delete {
            get {
                return ResourceManager.GetString("delete", resourceCulture);
            }
        }
        
        public static string deleteKeepReplies {
            get {
                return ResourceManager.GetString("deleteKeepReplies", resourceCulture);
            }
        }
        
        public static string deletePlusReplies {
            get {
                return ResourceManager.GetString("deletePlusReplies", resourceCulture);
            }
        }
        
        public static string description {
            get {
                return ResourceManager.GetString("description", resourceCulture);
            }
        }
        
        public static string displayCommentsOnRecentPosts {
            get {
                return ResourceManager.GetString("displayCommentsOnRecentPosts", resourceCulture);
            }
        }
        
        public static string displayName {
            get {
                return ResourceManager.GetString("displayName", resourceCulture);
            }
        }
        
        public static string displayRatingsOnRecentPosts {
            get {
                return ResourceManager.GetString("displayRatingsOnRecentPosts", resourceCulture);
            }
        }
        
        public static string down {
            get {
                return ResourceManager.GetString("down", resourceCulture);
            }
        }
        
        public static string edit {
            get {
                return ResourceManager.GetString("edit", resourceCulture);
            }
        }
        
        public static string editor {
            get {
                return ResourceManager.GetString("editor", resourceCulture);
            }
        }
        
        public static string email {
            get {
                return ResourceManager.GetString("email", resourceCulture);
            }
        }
        
        public static string emailAddress {
            get {
                return ResourceManager.GetString("emailAddress", resourceCulture);
            }
        }
        
        public static string emailSubjectPrefix {
            get {
                return ResourceManager.GetString("emailSubjectPrefix", resourceCulture);
            }
        }
        
        public static string enableAttachments {
            get {
                return ResourceManager.GetString("enableAttachments", resourceCulture);
            }
        }
        
        public static string enableCoComments {
            get {
                return ResourceManager.GetString("enableCoComments", resourceCulture);
            }
        }
        
        public static string enableCommentNesting {
            get {
                return ResourceManager.GetString("enableCommentNesting", resourceCulture);
            }
        }
        
        public static string enableCommentNestingDescription {
            get {
                return ResourceManager.GetString("enableCommentNestingDescription", resourceCulture);
            }
        }
        
        public static string enableComments {
            get {
                return ResourceManager.GetString("enableComments", resourceCulture);
            }
        }
        
        public static string enableCommentsDescription {
            get {
                return ResourceManager.GetString("enableCommentsDescription", resourceCulture);
            }
        }
        
        public static string enableCommentSearch {
            get {
                return ResourceManager.GetString("enableCommentSearch", resourceCulture);
            }
        }
        
        public static string enableCommentsModeration {
            get {
                return ResourceManager.GetString("enableCommentsModeration", resourceCulture);
            }
        }
        
        public static string enabled {
            get {
                return ResourceManager.GetString("enabled", resourceCulture);
            }
        }
        
        public static string enableErrorLogging {
            get {
                return ResourceManager.GetString("enableErrorLogging", resourceCulture);
            }
        }
        
        public static string enableErrorLoggingDescription {
            get {
                return ResourceManager.GetString("enableErrorLoggingDescription", resourceCulture);
            }
        }
        
        public static string enableGravatars {
            get {
                return ResourceManager.GetString("enableGravatars", resourceCulture);
            }
        }
        
        public static string enableHttpCompression {
            get {
                return ResourceManager.GetString("enableHttpCompression", resourceCulture);
            }
        }
        
        public static string enableHttpCompressionDescription {
            get {
                return ResourceManager.GetString("enableHttpCompressionDescription", resourceCulture);
            }
        }
        
        public static string enableOpenSearch {
            get {
                return ResourceManager.GetString("enableOpenSearch", resourceCulture);
            }
        }
        
        public static string enableOpenSearchDescription {
            get {
                return ResourceManager.GetString("enableOpenSearchDescription", resourceCulture);
            }
        }
        
        public static string enablePingbacks {
            get {
                return ResourceManager.GetString("enablePingbacks", resourceCulture);
            }
        }
        
        public static string enableRating {
            get {
                return ResourceManager.GetString("enableRating", resourceCulture);
            }
        }
        
        public static string enableReferrerTracking {
            get {
                return ResourceManager.GetString("enableReferrerTracking", resourceCulture);
            }
        }
        
        public static string enableSearchHighlight {
            get {
                return ResourceManager.GetString("enableSearchHighlight", resourceCulture);
            }
        }
        
        public static string enableSearchHighlightDescription {
            get {
                return ResourceManager.GetString("enableSearchHighlightDescription", resourceCulture);
            }
        }
        
        public static string enableSsl {
            get {
                return ResourceManager.GetString("enableSsl", resourceCulture);
            }
        }
        
        public static string enableTrackbacks {
            get {
                return ResourceManager.GetString("enableTrackbacks", resourceCulture);
            }
        }
        
        public static string endorsment {
            get {
                return ResourceManager.GetString("endorsment", resourceCulture);
            }
        }
        
        public static string enforce {
            get {
                return ResourceManager.GetString("enforce", resourceCulture);
            }
        }
        
        public static string enterValidEmail {
            get {
                return ResourceManager.GetString("enterValidEmail", resourceCulture);
            }
        }
        
        public static string enterValidUrl {
            get {
                return ResourceManager.GetString("enterValidUrl", resourceCulture);
            }
        }
        
        public static string eqls {
            get {
                return ResourceManager.GetString("eqls", resourceCulture);
            }
        }
        
        public static string export {
            get {
                return ResourceManager.GetString("export", resourceCulture);
            }
        }
        
        public static string extensions {
            get {
                return ResourceManager.GetString("extensions", resourceCulture);
            }
        }
        
        public static string filter {
            get {
                return ResourceManager.GetString("filter", resourceCulture);
            }
        }
        
        public static string filterByApml {
            get {
                return ResourceManager.GetString("filterByApml", resourceCulture);
            }
        }
        
        public static string filterByApmlDescription {
            get {
                return ResourceManager.GetString("filterByApmlDescription", resourceCulture);
            }
        }
        
        public static string filterName {
            get {
                return ResourceManager.GetString("filterName", resourceCulture);
            }
        }
        
        public static string filters {
            get {
                return ResourceManager.GetString("filters", resourceCulture);
            }
        }
        
        public static string firstName {
            get {
                return ResourceManager.GetString("firstName", resourceCulture);
            }
        }
        
        public static string formMessage {
            get {
                return ResourceManager.GetString("formMessage", resourceCulture);
            }
        }
        
        public static string fullName {
            get {
                return ResourceManager.GetString("fullName", resourceCulture);
            }
        }
        
        public static string gender {
            get {
                return ResourceManager.GetString("gender", resourceCulture);
            }
        }
        
        public static string goToFrontPage {
            get {
                return ResourceManager.GetString("goToFrontPage", resourceCulture);
            }
        }
        
        public static string handleWwwSubdomain {
            get {
                return ResourceManager.GetString("handleWwwSubdomain", resourceCulture);
            }
        }
        
        public static string home {
            get {
                return ResourceManager.GetString("home", resourceCulture);
            }
        }
        
        public static string htmlHeadSection {
            get {
                return ResourceManager.GetString("htmlHeadSection", resourceCulture);
            }
        }
        
        public static string ignore {
            get {
                return ResourceManager.GetString("ignore", resourceCulture);
            }
        }
        
        public static string import {
            get {
                return ResourceManager.GetString("import", resourceCulture);
            }
        }
        
        public static string inbox {
            get {
                return ResourceManager.GetString("inbox", resourceCulture);
            }
        }
        
        public static string industry {
            get {
                return ResourceManager.GetString("industry", resourceCulture);
            }
        }
        
        public static string interests {
            get {
                return ResourceManager.GetString("interests", resourceCulture);
            }
        }
        
        public static string ip {
            get {
                return ResourceManager.GetString("ip", resourceCulture);
            }
        }
        
        public static string isFrontPage {
            get {
                return ResourceManager.GetString("isFrontPage", resourceCulture);
            }
        }
        
        public static string isPrivate {
            get {
                return ResourceManager.GetString("isPrivate", resourceCulture);
            }
        }
        
        public static string keywords {
            get {
                return ResourceManager.GetString("keywords", resourceCulture);
            }
        }
        
        public static string language {
            get {
                return ResourceManager.GetString("language", resourceCulture);
            }
        }
        
        public static string languageCode {
            get {
                return ResourceManager.GetString("languageCode", resourceCulture);
            }
        }
        
        public static string lastName {
            get {
                return ResourceManager.GetString("lastName", resourceCulture);
            }
        }
        
        public static string latitude {
            get {
                return ResourceManager.GetString("latitude", resourceCulture);
            }
        }
        
        public static string link {
            get {
                return ResourceManager.GetString("link", resourceCulture);
            }
        }
        
        public static string livePreview {
            get {
                return ResourceManager.GetString("livePreview", resourceCulture);
            }
        }
        
        public static string login {
            get {
                return ResourceManager.GetString("login", resourceCulture);
            }
        }
        
        public static string logoff {
            get {
                return ResourceManager.GetString("logoff", resourceCulture);
            }
        }
        
        public static string longtitude {
            get {
                return ResourceManager.GetString("longtitude", resourceCulture);
            }
        }
        
        public static string manual {
            get {
                return ResourceManager.GetString("manual", resourceCulture);
            }
        }
        
        public static string maxLengthOfItems {
            get {
                return ResourceManager.GetString("maxLengthOfItems", resourceCulture);
            }
        }
        
        public static string message {
            get {
                return ResourceManager.GetString("message", resourceCulture);
            }
        }
        
        public static string middleName {
            get {
                return ResourceManager.GetString("middleName", resourceCulture);
            }
        }
        
        public static string mistakes {
            get {
                return ResourceManager.GetString("mistakes", resourceCulture);
            }
        }
        
        public static string mobileTheme {
            get {
                return ResourceManager.GetString("mobileTheme", resourceCulture);
            }
        }
        
        public static string moderation {
            get {
                return ResourceManager.GetString("moderation", resourceCulture);
            }
        }
        
        public static string moderator {
            get {
                return ResourceManager.GetString("moderator", resourceCulture);
            }
        }
        
        public static string more {
            get {
                return ResourceManager.GetString("more", resourceCulture);
            }
        }
        
        public static string move {
            get {
                return ResourceManager.GetString("move", resourceCulture);
            }
        }
        
        public static string moveWidgetTo {
            get {
                return ResourceManager.GetString("moveWidgetTo", resourceCulture);
            }
        }
        
        public static string name {
            get {
                return ResourceManager.GetString("name", resourceCulture);
            }
        }
        
        public static string nextPost {
            get {
                return ResourceManager.GetString("nextPost", resourceCulture);
            }
        }
        
        public static string nextPosts {
            get {
                return ResourceManager.GetString("nextPosts", resourceCulture);
            }
        }
        
        public static string none {
            get {
                return ResourceManager.GetString("none", resourceCulture);
            }
        }
        
        public static string noParent {
            get {
                return ResourceManager.GetString("noParent", resourceCulture);
            }
        }
        
        public static string notifyOnNewComments {
            get {
                return ResourceManager.GetString("notifyOnNewComments", resourceCulture);
            }
        }
        
        public static string notRatedYet {
            get {
                return ResourceManager.GetString("notRatedYet", resourceCulture);
            }
        }
        
        public static string numberOfCharacters {
            get {
                return ResourceManager.GetString("numberOfCharacters", resourceCulture);
            }
        }
        
        public static string numberOfComments {
            get {
                return ResourceManager.GetString("numberOfComments", resourceCulture);
            }
        }
        
        public static string numberOfDaysToKeep {
            get {
                return ResourceManager.GetString("numberOfDaysToKeep", resourceCulture);
            }
        }
        
        public static string numberOfDisplayedItems {
            get {
                return ResourceManager.GetString("numberOfDisplayedItems", resourceCulture);
            }
        }
        
        public static string numberOfPosts {
            get {
                return ResourceManager.GetString("numberOfPosts", resourceCulture);
            }
        }
        
        public static string occupation {
            get {
                return ResourceManager.GetString("occupation", resourceCulture);
            }
        }
        
        public static string page {
            get {
                return ResourceManager.GetString("page", resourceCulture);
            }
        }
        
        public static string pages {
            get {
                return ResourceManager.GetString("pages", resourceCulture);
            }
        }
        
        public static string password {
            get {
                return ResourceManager.GetString("password", resourceCulture);
            }
        }
        
        public static string phoneFax {
            get {
                return ResourceManager.GetString("phoneFax", resourceCulture);
            }
        }
        
        public static string phoneMain {
            get {
                return ResourceManager.GetString("phoneMain", resourceCulture);
            }
        }
        
        public static string phoneMobile {
            get {
                return ResourceManager.GetString("phoneMobile", resourceCulture);
            }
        }
        
        public static string photoURL {
            get {
                return ResourceManager.GetString("photoURL", resourceCulture);
            }
        }
        
        public static string portNumber {
            get {
                return ResourceManager.GetString("portNumber", resourceCulture);
            }
        }
        
        public static string portNumberDescription {
            get {
                return ResourceManager.GetString("portNumberDescription", resourceCulture);
            }
        }
        
        public static string possibleSpam {
            get {
                return ResourceManager.GetString("possibleSpam", resourceCulture);
            }
        }
        
        public static string post {
            get {
                return ResourceManager.GetString("post", resourceCulture);
            }
        }
        
        public static string postPerPage {
            get {
                return ResourceManager.GetString("postPerPage", resourceCulture);
            }
        }
        
        public static string posts {
            get {
                return ResourceManager.GetString("posts", resourceCulture);
            }
        }
        
        public static string postsPerFeed {
            get {
                return ResourceManager.GetString("postsPerFeed", resourceCulture);
            }
        }
        
        public static string previousPost {
            get {
                return ResourceManager.GetString("previousPost", resourceCulture);
            }
        }
        
        public static string previousPosts {
            get {
                return ResourceManager.GetString("previousPosts", resourceCulture);
            }
        }
        
        public static string priority {
            get {
                return ResourceManager.GetString("priority", resourceCulture);
            }
        }
        
        public static string profile {
            get {
                return ResourceManager.GetString("profile", resourceCulture);
            }
        }
        
        public static string profiles {
            get {
                return ResourceManager.GetString("profiles", resourceCulture);
            }
        }
        
        public static string publish {
            get {
                return ResourceManager.GetString("publish", resourceCulture);
            }
        }
        
        public static string raters {
            get {
                return ResourceManager.GetString("raters", resourceCulture);
            }
        }
        
        public static string rateThisXStars {
            get {
                return ResourceManager.GetString("rateThisXStars", resourceCulture);
            }
        }
        
        public static string rating {
            get {
                return ResourceManager.GetString("rating", resourceCulture);
            }
        }
        
        public static string ratingHasBeenRegistered {
            get {
                return ResourceManager.GetString("ratingHasBeenRegistered", resourceCulture);
            }
        }
        
        public static string receive {
            get {
                return ResourceManager.GetString("receive", resourceCulture);
            }
        }
        
        public static string recentComments {
            get {
                return ResourceManager.GetString("recentComments", resourceCulture);
            }
        }
        
        public static string recentPosts {
            get {
                return ResourceManager.GetString("recentPosts", resourceCulture);
            }
        }
        
        public static string referrer {
            get {
                return ResourceManager.GetString("referrer", resourceCulture);
            }
        }
        
        public static string referrers {
            get {
                return ResourceManager.GetString("referrers", resourceCulture);
            }
        }
        
        public static string regionState {
            get {
                return ResourceManager.GetString("regionState", resourceCulture);
            }
        }
        
        public static string reject {
            get {
                return ResourceManager.GetString("reject", resourceCulture);
            }
        }
        
        public static string relatedPosts {
            get {
                return ResourceManager.GetString("relatedPosts", resourceCulture);
            }
        }
        
        public static string remove {
            get {
                return ResourceManager.GetString("remove", resourceCulture);
            }
        }
        
        public static string replyTo {
            get {
                return ResourceManager.GetString("replyTo", resourceCulture);
            }
        }
        
        public static string replyToBase {
            get {
                return ResourceManager.GetString("replyToBase", resourceCulture);
            }
        }
        
        public static string replyToThis {
            get {
                return ResourceManager.GetString("replyToThis", resourceCulture);
            }
        }
        
        public static string reportMistakesToService {
            get {
                return ResourceManager.GetString("reportMistakesToService", resourceCulture);
            }
        }
        
        public static string required {
            get {
                return ResourceManager.GetString("required", resourceCulture);
            }
        }
        
        public static string requireSslForMetaWeblogApi {
            get {
                return ResourceManager.GetString("requireSslForMetaWeblogApi", resourceCulture);
            }
        }
        
        public static string requireSslForMetaWeblogApiDescription {
            get {
                return ResourceManager.GetString("requireSslForMetaWeblogApiDescription", resourceCulture);
            }
        }
        
        public static string resetCounters {
            get {
                return ResourceManager.GetString("resetCounters", resourceCulture);
            }
        }
        
        public static string restore {
            get {
                return ResourceManager.GetString("restore", resourceCulture);
            }
        }
        
        public static string rules {
            get {
                return ResourceManager.GetString("rules", resourceCulture);
            }
        }
        
        public static string save {
            get {
                return ResourceManager.GetString("save", resourceCulture);
            }
        }
        
        public static string saveComment {
            get {
                return ResourceManager.GetString("saveComment", resourceCulture);
            }
        }
        
        public static string savePage {
            get {
                return ResourceManager.GetString("savePage", resourceCulture);
            }
        }
        
        public static string savePost {
            get {
                return ResourceManager.GetString("savePost", resourceCulture);
            }
        }
        
        public static string saveProfile {
            get {
                return ResourceManager.GetString("saveProfile", resourceCulture);
            }
        }
        
        public static string saveSettings {
            get {
                return ResourceManager.GetString("saveSettings", resourceCulture);
            }
        }
        
        public static string savingTheComment {
            get {
                return ResourceManager.GetString("savingTheComment", resourceCulture);
            }
        }
        
        public static string search {
            get {
                return ResourceManager.GetString("search", resourceCulture);
            }
        }
        
        public static string searchField {
            get {
                return ResourceManager.GetString("searchField", resourceCulture);
            }
        }
        
        public static string searchFieldText {
            get {
                return ResourceManager.GetString("searchFieldText", resourceCulture);
            }
        }
        
        public static string searchResultsFor {
            get {
                return ResourceManager.GetString("searchResultsFor", resourceCulture);
            }
        }
        
        public static string select {
            get {
                return ResourceManager.GetString("select", resourceCulture);
            }
        }
        
        public static string selectDay {
            get {
                return ResourceManager.GetString("selectDay", resourceCulture);
            }
        }
        
        public static string selectedComments {
            get {
                return ResourceManager.GetString("selectedComments", resourceCulture);
            }
        }
        
        public static string selectParent {
            get {
                return ResourceManager.GetString("selectParent", resourceCulture);
            }
        }
        
        public static string send {
            get {
                return ResourceManager.GetString("send", resourceCulture);
            }
        }
        
        public static string sendCommentEmail {
            get {
                return ResourceManager.GetString("sendCommentEmail", resourceCulture);
            }
        }
        
        public static string separateTagsWitComma {
            get {
                return ResourceManager.GetString("separateTagsWitComma", resourceCulture);
            }
        }
        
        public static string settings {
            get {
                return ResourceManager.GetString("settings", resourceCulture);
            }
        }
        
        public static string showCountryChooser {
            get {
                return ResourceManager.GetString("showCountryChooser", resourceCulture);
            }
        }
        
        public static string showCountryChooserDescription {
            get {
                return ResourceManager.GetString("showCountryChooserDescription", resourceCulture);
            }
        }
        
        public static string showDescriptionInPostList {
            get {
                return ResourceManager.GetString("showDescriptionInPostList", resourceCulture);
            }
        }
        
        public static string showDescriptionInPostListForPostsByTagOrCategory {
            get {
                return ResourceManager.GetString("showDescriptionInPostListForPostsByTagOrCategory", resourceCulture);
            }
        }
        
        public static string showInList {
            get {
                return ResourceManager.GetString("showInList", resourceCulture);
            }
        }
        
        public static string showLivePreview {
            get {
                return ResourceManager.GetString("showLivePreview", resourceCulture);
            }
        }
        
        public static string showPostNavigation {
            get {
                return ResourceManager.GetString("showPostNavigation", resourceCulture);
            }
        }
        
        public static string showRelatedPosts {
            get {
                return ResourceManager.GetString("showRelatedPosts", resourceCulture);
            }
        }
        
        public static string spam {
            get {
                return ResourceManager.GetString("spam", resourceCulture);
            }
        }
        
        public static string subject {
            get {
                return ResourceManager.GetString("subject", resourceCulture);
            }
        }
        
        public static string subscribe {
            get {
                return ResourceManager.GetString("subscribe", resourceCulture);
            }
        }
        
        public static string switchUserProfile {
            get {
                return ResourceManager.GetString("switchUserProfile", resourceCulture);
            }
        }
        
        public static string thankYouMessage {
            get {
                return ResourceManager.GetString("thankYouMessage", resourceCulture);
            }
        }
        
        public static string theComment {
            get {
                return ResourceManager.GetString("theComment", resourceCulture);
            }
        }
        
        public static string theme {
            get {
                return ResourceManager.GetString("theme", resourceCulture);
            }
        }
        
        public static string thePost {
            get {
                return ResourceManager.GetString("thePost", resourceCulture);
            }
        }
        
        public static string thereAreXDrafts {
            get {
                return ResourceManager.GetString("thereAreXDrafts", resourceCulture);
            }
        }
        
        public static string timeStampPostLinks {
            get {
                return ResourceManager.GetString("timeStampPostLinks", resourceCulture);
            }
        }
        
        public static string timezone {
            get {
                return ResourceManager.GetString("timezone", resourceCulture);
            }
        }
        
        public static string title {
            get {
                return ResourceManager.GetString("title", resourceCulture);
            }
        }
        
        public static string total {
            get {
                return ResourceManager.GetString("total", resourceCulture);
            }
        }
        
        public static string trimStylesheet {
            get {
                return ResourceManager.GetString("trimStylesheet", resourceCulture);
            }
        }
        
        public static string trimStylesheetDescription {
            get {
                return ResourceManager.GetString("trimStylesheetDescription", resourceCulture);
            }
        }
        
        public static string trustAuthenticated {
            get {
                return ResourceManager.GetString("trustAuthenticated", resourceCulture);
            }
        }
        
        public static string unapprovedcomments {
            get {
                return ResourceManager.GetString("unapprovedcomments", resourceCulture);
            }
        }
        
        public static string uncategorized {
            get {
                return ResourceManager.GetString("uncategorized", resourceCulture);
            }
        }
        
        public static string unmoderated {
            get {
                return ResourceManager.GetString("unmoderated", resourceCulture);
            }
        }
        
        public static string up {
            get {
                return ResourceManager.GetString("up", resourceCulture);
            }
        }
        
        public static string update {
            get {
                return ResourceManager.GetString("update", resourceCulture);
            }
        }
        
        public static string updateFrequenzy {
            get {
                return ResourceManager.GetString("updateFrequenzy", resourceCulture);
            }
        }
        
        public static string uploadFile {
            get {
                return ResourceManager.GetString("uploadFile", resourceCulture);
            }
        }
        
        public static string uploadImage {
            get {
                return ResourceManager.GetString("uploadImage", resourceCulture);
            }
        }
        
        public static string useBlogNameInPageTitles {
            get {
                return ResourceManager.GetString("useBlogNameInPageTitles", resourceCulture);
            }
        }
        
        public static string useBlogNameInPageTitlesDescription {
            get {
                return ResourceManager.GetString("useBlogNameInPageTitlesDescription", resourceCulture);
            }
        }
        
        public static string useRawHtmlEditor {
            get {
                return ResourceManager.GetString("useRawHtmlEditor", resourceCulture);
            }
        }
        
        public static string userName {
            get {
                return ResourceManager.GetString("userName", resourceCulture);
            }
        }
        
        public static string userProfiles {
            get {
                return ResourceManager.GetString("userProfiles", resourceCulture);
            }
        }
        
        public static string users {
            get {
                return ResourceManager.GetString("users", resourceCulture);
            }
        }
        
        public static string view {
            get {
                return ResourceManager.GetString("view", resourceCulture);
            }
        }
        
        public static string website {
            get {
                return ResourceManager.GetString("website", resourceCulture);
            }
        }
        
        public static string widget {
            get {
                return ResourceManager.GetString("widget", resourceCulture);
            }
        }
        
        public static string willShowGravatar {
            get {
                return ResourceManager.GetString("willShowGravatar", resourceCulture);
            }
        }
        
        public static string wrote {
            get {
                return ResourceManager.GetString("wrote", resourceCulture);
            }
        }
        
        public static string youAlreadyRated {
            get {
                return ResourceManager.GetString("youAlreadyRated", resourceCulture);
            }
        }
    }
}
