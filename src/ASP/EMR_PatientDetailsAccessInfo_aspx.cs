/*
 * Builds the control tree for the patient access info page. It emits a DOCTYPE and html opening as
 * literals, then a head holding a title, six stylesheet links and a resource-backed literal, then
 * a body whose form wraps more resource text and the divAccessInfo div. FrameworkInitialize drives
 * the build and assigns divAccessInfo and form1 into the properties declared by
 * EMR_PatientDetailsAccessInfo, so that class's Page_Load can fill the div. The string resource
 * and file dependencies are computed once, by the first constructor, and reused by every later
 * instance; FrameworkInitialize needs them in place before any resource literal is created.
 */
namespace ASP
{
    using Cylaza.Sysatro.CAS.Domain;
    using System.Diagnostics;
    using System.Runtime.CompilerServices;
    using System.Web;
    using System.Web.Profile;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;

    [CompilerGlobalScope]
    public class emr_patientdetailsaccessinfo_aspx : EMR_PatientDetailsAccessInfo
    {
        /// <summary>
        /// Guards the one-time setup in the constructor; once true, later instances reuse the two
        /// static objects below.
        /// </summary>
        private static bool __initialized;
        /// <summary>
        /// Shared string resource that the CreateResourceBasedLiteralControl calls slice by offset
        /// and length; set once, then pointed at in FrameworkInitialize.
        /// </summary>
        private static object __stringResource;
        /// <summary>
        /// Wrapped form of the .aspx and .aspx.vb paths, added to each page instance in
        /// FrameworkInitialize.
        /// </summary>
        private static object __fileDependencies;

        [DebuggerNonUserCode]
        public emr_patientdetailsaccessinfo_aspx()
        {
            // The array is built on every construction but only wrapped the first time, while
            // __initialized is still false.
            string[] dependencies = new string[] { "~/EMR/PatientDetailsAccessInfo.aspx", "~/EMR/PatientDetailsAccessInfo.aspx.vb" };
            base.AppRelativeVirtualPath = "~/EMR/PatientDetailsAccessInfo.aspx";
            if (!__initialized)
            {
                __stringResource = this.ReadStringResource();
                __fileDependencies = GetWrappedFileDependencies(dependencies);
                __initialized = true;
            }
            // Runs for every instance, outside the one-time block; ScriptTimeout is given in
            // seconds.
            this.Server.ScriptTimeout = 30000000;
        }

        [DebuggerNonUserCode]
        private HtmlTitle __BuildControl__control3()
        {
            return new HtmlTitle();
        }

        [DebuggerNonUserCode]
        private HtmlLink __BuildControl__control4()
        {
            HtmlLink link1 = new HtmlLink();
            // Paths are relative to the page at ~/EMR/, so ../css resolves to ~/css.
            link1.Href = "../css/EMRPatientRecord.css";
            ((IAttributeAccessor)link1).SetAttribute("rel", "stylesheet");
            ((IAttributeAccessor)link1).SetAttribute("type", "text/css");
            return link1;
        }

        [DebuggerNonUserCode]
        private HtmlLink __BuildControl__control5()
        {
            HtmlLink link1 = new HtmlLink();
            link1.Href = "../css/NSStyle.css";
            ((IAttributeAccessor)link1).SetAttribute("rel", "stylesheet");
            ((IAttributeAccessor)link1).SetAttribute("type", "text/css");
            return link1;
        }

        [DebuggerNonUserCode]
        private HtmlLink __BuildControl__control6()
        {
            HtmlLink link1 = new HtmlLink();
            link1.Href = "../css/EMRStyle.css";
            ((IAttributeAccessor)link1).SetAttribute("rel", "stylesheet");
            ((IAttributeAccessor)link1).SetAttribute("type", "text/css");
            return link1;
        }

        [DebuggerNonUserCode]
        private HtmlLink __BuildControl__control7()
        {
            HtmlLink link1 = new HtmlLink();
            link1.Href = "../jqueryui/css/cupertino/jquery-ui-1.10.0.custom.css";
            ((IAttributeAccessor)link1).SetAttribute("rel", "stylesheet");
            ((IAttributeAccessor)link1).SetAttribute("type", "text/css");
            return link1;
        }

        [DebuggerNonUserCode]
        private HtmlLink __BuildControl__control8()
        {
            HtmlLink link1 = new HtmlLink();
            link1.Href = "../CSS/jquery.datetimepicker.css";
            ((IAttributeAccessor)link1).SetAttribute("rel", "stylesheet");
            ((IAttributeAccessor)link1).SetAttribute("type", "text/css");
            return link1;
        }

        [DebuggerNonUserCode]
        private HtmlLink __BuildControl__control9()
        {
            HtmlLink link1 = new HtmlLink();
            link1.Href = "../CSS/jquery-DT-pagination.css";
            ((IAttributeAccessor)link1).SetAttribute("rel", "stylesheet");
            ((IAttributeAccessor)link1).SetAttribute("type", "text/css");
            return link1;
        }

        [DebuggerNonUserCode]
        private HtmlHead __BuildControl__control2()
        {
            // Children are added in order, so the title comes first and the stylesheets appear in
            // the listed sequence before the trailing literal.
            HtmlHead head1 = new HtmlHead("head");
            HtmlTitle title1 = this.__BuildControl__control3();
            IParserAccessor accessor1 = head1;
            accessor1.AddParsedSubObject(title1);
            HtmlLink link1 = this.__BuildControl__control4();
            accessor1.AddParsedSubObject(link1);
            HtmlLink link2 = this.__BuildControl__control5();
            accessor1.AddParsedSubObject(link2);
            HtmlLink link3 = this.__BuildControl__control6();
            accessor1.AddParsedSubObject(link3);
            HtmlLink link4 = this.__BuildControl__control7();
            accessor1.AddParsedSubObject(link4);
            HtmlLink link5 = this.__BuildControl__control8();
            accessor1.AddParsedSubObject(link5);
            HtmlLink link6 = this.__BuildControl__control9();
            accessor1.AddParsedSubObject(link6);
            // Literal from the first 0x268 characters of the string resource; the form's first
            // literal starts at offset 0x268, so the two slices are contiguous.
            accessor1.AddParsedSubObject(this.CreateResourceBasedLiteralControl(0, 0x268, true));
            return head1;
        }

        [DebuggerNonUserCode]
        private HtmlGenericControl __BuildControldivAccessInfo()
        {
            HtmlGenericControl control1 = new HtmlGenericControl("div");
            // Stores the div in the inherited property so Page_Load can set its InnerHtml; the
            // property setter is synchronized on the page instance.
            this.divAccessInfo = control1;
            control1.ID = "divAccessInfo";
            ((IAttributeAccessor)control1).SetAttribute("style", "color: black; margin-top: 10px; text-align: center;\r\n                margin-bottom: 10px;");
            ((IParserAccessor)control1).AddParsedSubObject(new LiteralControl("\r\n            "));
            return control1;
        }

        [DebuggerNonUserCode]
        private HtmlForm __BuildControlform1()
        {
            HtmlForm form1 = new HtmlForm();
            this.form1 = form1;
            form1.ID = "form1";
            IParserAccessor accessor1 = form1;
            // Resource slice starting at offset 0x268 with length 0x202, so it ends at 0x46A; it
            // is placed before the div.
            accessor1.AddParsedSubObject(this.CreateResourceBasedLiteralControl(0x268, 0x202, true));
            HtmlGenericControl control1 = this.__BuildControldivAccessInfo();
            accessor1.AddParsedSubObject(control1);
            // Closing markup emitted after the div, still inside the form.
            accessor1.AddParsedSubObject(new LiteralControl("\r\n        </div>\r\n    </div>\r\n    "));
            return form1;
        }

        [DebuggerNonUserCode]
        private void __BuildControlTree(emr_patientdetailsaccessinfo_aspx __ctrl)
        {
            // Culture is set before any child control is created.
            this.InitializeCulture();
            IParserAccessor accessor1 = __ctrl;
            accessor1.AddParsedSubObject(new LiteralControl("\r\n\r\n<!DOCTYPE html PUBLIC \"-//W3C//DTD XHTML 1.0 Transitional//EN\" \"http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd\">\r\n<html xmlns=\"http://www.w3.org/1999/xhtml\">\r\n"));
            HtmlHead head1 = this.__BuildControl__control2();
            accessor1.AddParsedSubObject(head1);
            accessor1.AddParsedSubObject(new LiteralControl("\r\n<body>\r\n    "));
            HtmlForm form1 = this.__BuildControlform1();
            accessor1.AddParsedSubObject(form1);
            accessor1.AddParsedSubObject(new LiteralControl("\r\n</body>\r\n</html>\r\n"));
        }

        [DebuggerNonUserCode]
        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            // Must run before __BuildControlTree, because the resource-based literals read from
            // the pointer set here.
            this.SetStringResourcePointer(__stringResource, 0);
            this.__BuildControlTree(this);
            this.AddWrappedFileDependencies(__fileDependencies);
            // Turns on request validation, so later reads of form, query string or cookie values,
            // such as PT_NO in Page_Load, throw if they contain markup ASP.NET flags as dangerous.
            this.Request.ValidateInput();
        }

        [DebuggerNonUserCode]
        public override int GetTypeHashCode()
        {
            // Fixed value, the same for every instance of this type.
            return 868905914;
        }

        [DebuggerNonUserCode]
        public override void ProcessRequest(HttpContext context)
        {
            base.ProcessRequest(context);
        }

        protected override bool SupportAutoEvents
        {
            get
            {
                // With auto event wiring off, Page_Load is not bound by its name; the base class
                // constructor attaches it to Load explicitly.
                return false;
            }
        }

    }
}
