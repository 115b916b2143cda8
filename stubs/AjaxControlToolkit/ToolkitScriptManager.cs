// Stands in for AjaxControlToolkit's ToolkitScriptManager (the toolkit is not served here).
// The pages use it only as their page's ScriptManager (partial rendering of the UpdatePanel,
// RegisterClientScriptBlock); the toolkit's script combining is not needed, so the plain
// ScriptManager does the work.
using System.Web.UI;

namespace AjaxControlToolkit
{
    public class ToolkitScriptManager : ScriptManager
    {
    }
}
