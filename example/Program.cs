// The workbench's part, as a user would do it: a solution tree with a resource and a POU, the
// add-on's package loaded by the shell, and clicks on its menu commands.
using System;
using ISaGRAF.Acf.Core.Authoring;
using ISaGRAF.Acf.SolutionTree.Aam;
using Microsoft.VisualStudio.Shell;

namespace CaldaRen.JalteRex.Example
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            AcfTreeNode resource = new AcfTreeNode("Resource1");
            AcfTreeNode pou = new AcfTreeNode("Main");
            VsShell shell = new VsShell();
            shell.LoadPackage(new JalteRexPackage());

            shell.RunCommand(JalteRexPackage.guidJalteRexCmdSet, PkgCmdIDList.cmdidSelmeriaImportTagName);
            AcfSolutionTree.SelectedNode = resource;
            shell.RunCommand(JalteRexPackage.guidJalteRexCmdSet, PkgCmdIDList.cmdidAddVariableNode);
            AcfSolutionTree.SelectedNode = pou;
            shell.RunCommand(JalteRexPackage.guidJalteRexCmdSet, PkgCmdIDList.cmdidAddVariableItem);
            shell.RunCommand(JalteRexPackage.guidJalteRexCmdSet, PkgCmdIDList.cmdidIDG_SelmeriaAddOnVerInfo);

            foreach (AcfTreeNode node in new[] { resource, pou })
            {
                foreach (AcfVariable variable in node.Variables)
                {
                    Console.WriteLine("{0}, {1} variable: {2} : {3}{4} := {5}", node.Name, variable.Group, variable.Name, variable.Type, variable.Dimension, variable.InitialValue);
                }
            }
        }
    }
}
