using System;
using System.Collections.Generic;
using System.ComponentModel.Design;
using System.IO;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;

using ISaGRAF.Acf.SolutionTree.Aam;
using ISaGRAF.Acf.VsxBase.Utility;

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

/// <summary>The add-on's package: the shell loads it, and it adds the add-on's menu commands.</summary>
public sealed class JalteRexPackage : AsyncPackage
{
	public static readonly Guid guidJalteRexCmdSet = new Guid("f0155a37-1471-420b-b7a9-5875a48b4c14");

	private readonly NodeTypes.AcfMainNodeType m_mainNodeType = new NodeTypes.AcfMainNodeType();
	private readonly List<string> m_listTag = new List<string>();

	protected override async Task InitializeAsync(CancellationToken cancellationToken, IProgress<ServiceProgressData> progress)
	{
		IMenuCommandService commandService = (IMenuCommandService)await GetServiceAsync(typeof(IMenuCommandService));
		AddCommand(commandService, PkgCmdIDList.cmdidSelmeriaImportTagName, ImportTagName);
		AddCommand(commandService, PkgCmdIDList.cmdidIDG_SelmeriaAddOnVerInfo, ShowVersionInfo);
		AddCommand(commandService, PkgCmdIDList.cmdidAddVariableNode, (sender, e) => AddVariable(NODETYPE.NODE_RESOURCE));
		AddCommand(commandService, PkgCmdIDList.cmdidAddVariableItem, (sender, e) => AddVariable(NODETYPE.NODE_POU));
	}

	private static void AddCommand(IMenuCommandService commandService, uint nCmdId, EventHandler handler)
	{
		commandService.AddCommand(new MenuCommand(handler, new CommandID(guidJalteRexCmdSet, (int)nCmdId)));
	}

	/// <summary>Opens Create Variable on the node selected in the solution tree.</summary>
	private void AddVariable(NODETYPE nNodeType)
	{
		using (FormAddVar form = new FormAddVar(m_mainNodeType, AcfSolutionTree.SelectedNode, nNodeType, m_listTag))
		{
			form.ShowDialog();
		}
	}

	/// <summary>Adds the non-empty lines of a text file, one tag name a line, to the tag list.</summary>
	private void ImportTagName(object sender, EventArgs e)
	{
		using (OpenFileDialog dialog = new OpenFileDialog())
		{
			dialog.Filter = "Text files (*.txt)|*.txt|All files (*.*)|*.*";
			if (dialog.ShowDialog() != DialogResult.OK)
			{
				return;
			}
			foreach (string szLine in File.ReadAllLines(dialog.FileName))
			{
				string szTag = szLine.Trim();
				if (szTag.Length > 0)
				{
					m_listTag.Add(szTag);
				}
			}
		}
	}

	private void ShowVersionInfo(object sender, EventArgs e)
	{
		VSMessageBox.Show(string.Format("JalteRex AddOn Version {0}", typeof(JalteRexPackage).Assembly.GetName().Version));
	}
}
}
