namespace Lession6Ioc
{
    public partial class IocTest
    {
        protected global::System.Web.UI.HtmlControls.HtmlForm form1;
    }
}
