using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ISaGRAF.Acf.Core.Authoring;
using ISaGRAF.Acf.SolutionTree.Aam;
using Microsoft.VisualStudio.Shell;
using Xunit;

namespace CaldaRen.JalteRex.Tests
{
    public class PackageTests
    {
        private readonly VsShell m_shell = new VsShell();
        private readonly List<string> m_messages = new List<string>();

        public PackageTests()
        {
            m_shell.LoadPackage(new JalteRexPackage());
        }

        private void Run(uint nCmdId, params System.Action<Form>[] steps)
        {
            // True only when the package added nCmdId to the shell's menu command service.
            User.Run(() => Assert.True(m_shell.RunCommand(JalteRexPackage.guidJalteRexCmdSet, nCmdId)), steps);
        }

        /// <summary>Add Variable on node: selects the tags given, creates, and closes; returns the tags listed.</summary>
        private List<string> AddVariable(AcfTreeNode node, uint nCmdId, params int[] indices)
        {
            List<string> listed = null;
            AcfSolutionTree.SelectedNode = node;
            Run(nCmdId,
                form =>
                {
                    ListBox list = (ListBox)form.Controls["listTagName"];
                    listed = list.Items.Cast<string>().ToList();
                    foreach (int nIndex in indices)
                    {
                        // No selection is cleared first, so the preselected first tag stays
                        // selected along with those given.
                        list.SetSelected(nIndex, true);
                    }
                    User.Click(form, "Create Variable");
                },
                User.Answer(DialogResult.OK, m_messages),
                form => User.Click(form, "Close"));
            return listed;
        }

        [Fact]
        public void ImportedTagsBecomeVariablesOfTheSelectedResourceOrPou()
        {
            string szFile = Path.GetTempFileName();
            // One blank line and one padded name: the listed result, TAG_A then TAG_B, shows
            // blanks dropped, spaces trimmed and names sorted.
            File.WriteAllLines(szFile, new[] { "TAG_B", "", " TAG_A " });
            Run(PkgCmdIDList.cmdidSelmeriaImportTagName, User.Pick(szFile));
            // Deleted before any Add Variable, so the package must already hold the tags.
            File.Delete(szFile);

            AcfTreeNode resource = new AcfTreeNode("Resource1");
            AcfTreeNode pou = new AcfTreeNode("Main");
            Assert.Equal(new[] { "TAG_A", "TAG_B" }, AddVariable(resource, PkgCmdIDList.cmdidAddVariableNode, 1));
            // With no indices, only the preselected TAG_A is created in the POU, as a Local.
            AddVariable(pou, PkgCmdIDList.cmdidAddVariableItem);

            Assert.Equal(new[] { "Global TAG_A", "Global TAG_B" }, resource.Variables.Select(v => v.Group + " " + v.Name));
            Assert.Equal(new[] { "Local TAG_A" }, pou.Variables.Select(v => v.Group + " " + v.Name));
        }

        [Fact]
        public void ImportTagNameCancelledLeavesTheTagList()
        {
            Run(PkgCmdIDList.cmdidSelmeriaImportTagName, form => User.Click(form, "Cancel"));
            Assert.Empty(AddVariable(new AcfTreeNode("Resource1"), PkgCmdIDList.cmdidAddVariableNode));
        }

        [Fact]
        public void AddOnVersionInfoShowsTheVersion()
        {
            Run(PkgCmdIDList.cmdidIDG_SelmeriaAddOnVerInfo, User.Answer(DialogResult.OK, m_messages));
            Assert.Equal(new[] { "JalteRex AddOn Version " + typeof(JalteRexPackage).Assembly.GetName().Version }, m_messages);
        }
    }
}
