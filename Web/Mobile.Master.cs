/*
 * A mobile master page whose one placeholder holds each page's body, and which exposes the
 * request's profile and application object as typed values. Warning 1591, for missing XML
 * comments, is off until the end.
 */
#pragma warning disable 1591

/// <summary>
/// MobileSite class.
/// </summary>
public class MobileSite : System.Web.UI.MasterPage {
    
    /// <summary>
    /// cphBody control.
    /// </summary>
    protected global::System.Web.UI.WebControls.ContentPlaceHolder cphBody;
    
    /// <summary>
    /// Profile property.
    /// </summary>
    protected global::System.Web.Profile.DefaultProfile Profile {
        get {
            // A null profile comes back as null. Any other type throws InvalidCastException.
            return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
        }
    }
    
    /// <summary>
    /// ApplicationInstance property.
    /// </summary>
    protected global::ASP.global_asax ApplicationInstance {
        get {
            // The same cast rule holds: null passes through, and any other type throws.
            return ((global::ASP.global_asax)(this.Context.ApplicationInstance));
        }
    }
    
    /// <summary>
    /// The handler body is empty, so loading adds nothing.
    /// </summary>
    protected void Page_Load(object sender, System.EventArgs e) {
    }
}

#pragma warning restore 1591
