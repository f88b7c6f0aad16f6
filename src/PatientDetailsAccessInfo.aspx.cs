/*
 * Code-behind that, on the first request of the page, asks PatientBLL about the patient named by
 * the PT_NO request value. It writes either the accessing user's and doctor's names or a reload
 * hint into divAccessInfo. The div and form are assigned by the derived page class while it builds
 * its controls, before Load fires.
 */
using System;
using System.Data;
using System.Runtime.CompilerServices;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using Cylaza.Sysatro.CAS.Domain;

public class EMR_PatientDetailsAccessInfo : System.Web.UI.Page, IRequiresSessionState
{
    [AccessedThroughProperty("divAccessInfo")]
    private HtmlGenericControl _divAccessInfo;
    [AccessedThroughProperty("form1")]
    private HtmlForm _form1;

    public EMR_PatientDetailsAccessInfo()
    {
        // Attached by hand because the derived page class turns off auto event wiring.
        base.Load += new EventHandler(this.Page_Load);
    }

    protected virtual HtmlGenericControl divAccessInfo
    {
        get
        {
            return this._divAccessInfo;
        }
        // Synchronized makes the setter lock the page instance while assigning.
        [MethodImpl(MethodImplOptions.Synchronized)]
        set
        {
            this._divAccessInfo = value;
        }
    }

    protected virtual HtmlForm form1
    {
        get
        {
            return this._form1;
        }
        [MethodImpl(MethodImplOptions.Synchronized)]
        set
        {
            this._form1 = value;
        }
    }

    protected void Page_Load(object sender, EventArgs e)
    {
        // On postback nothing is queried and the div is not rewritten here.
        if (!IsPostBack)
        {
            PatientBLL cPatientBll = new PatientBLL();
            DataTable dtbPatientAccess = cPatientBll.GetFlagPatientInfoAccess(Request["PT_NO"]);

            // Only the first row is read; any further rows are ignored.
            if (dtbPatientAccess.Rows.Count > 0)
            {
                // Both names are HTML-encoded before concatenation, while the surrounding text and
                // span are inserted as raw markup.
                divAccessInfo.InnerHtml = " The Patient is being accessed by User <span style='color:red'>" + HttpUtility.HtmlEncode(Convert.ToString(dtbPatientAccess.Rows[0]["USC_NAME"])) + "</span> for Dr." + HttpUtility.HtmlEncode(Convert.ToString(dtbPatientAccess.Rows[0]["DOC_NAME"]));
            }
            else 
            {
                divAccessInfo.InnerHtml = " Press F5 to reload Patient List";
            }
        }
    }


}
