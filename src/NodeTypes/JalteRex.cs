using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using System.Windows.Forms;

using ISaGRAF.Acf.Aam;
using ISaGRAF.Acf.Control.Aam;
using ISaGRAF.Acf.SolutionTree.Aam;
using ISaGRAF.Acf.Vsx;
using ISaGRAF.Acf.Vsx.Base;

using Microsoft.VisualStudio;
using Microsoft.VisualStudio.Shell;

using Microsoft.Win32;

using Task = System.Threading.Tasks.Task;

namespace CaldaRen.JalteRex.NodeTypes {
internal enum NODETYPE : int
{
    NODE_RESOURCE = 0,
    NODE_POU = 1,
}
}

namespace CaldaRen.JalteRex {
using NODETYPE = CaldaRen.JalteRex.NodeTypes.NODETYPE;

internal static class PkgCmdIDList
{
	/// <summary>The menu toplevel command id for the package load menu</summary>
	public const uint cmdidTopSelmeriaMenu = 0x0100;

	/// <summary>The menu toplevel menu group command id for the JalteRex Main</summary>
	public const uint cmdidTopSelmeriaMenuGroup = 0x101;

	/// <summary>The menu id for add the Tag Name into resource tag list</summary>
	public const uint cmdidSelmeriaImportTagName = 0x0102;
	public const uint cmdidIDG_SelmeriaAddOnVerInfo = 0x103;

	/// <summary>The menu id for the Add-Variable</summary>
	public const uint cmdidAddVariableMenu = 0x0200;

	public const uint cmdidAddVariableNode = 0x0201;

	public const uint cmdidAddVariableItem = 0x0202;
};
}
