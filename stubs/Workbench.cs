// Stand-in for the ISaGRAF workbench, the host that loads the add-on: only what the add-on calls,
// and the plain tree node that the tests and the example create.
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ISaGRAF.Acf.Core.Authoring;

namespace ISaGRAF.Acf.Core.Authoring
{
    /// <summary>A node of the solution tree: a resource or a POU.</summary>
    public interface IAcfTreeNode
    {
        /// <summary>Declares a variable in the named group; false when the node already declares the name.</summary>
        bool DeclareVariable(string szGroup, string szName, string szType, string szDimension, string szInitialValue);
    }

    public class AcfVariable
    {
        public string Group, Name, Type, Dimension, InitialValue;
    }

    public class AcfTreeNode : IAcfTreeNode
    {
        public readonly string Name;
        public readonly List<AcfVariable> Variables = new List<AcfVariable>();

        public AcfTreeNode(string szName)
        {
            Name = szName;
        }

        public bool DeclareVariable(string szGroup, string szName, string szType, string szDimension, string szInitialValue)
        {
            // IEC 61131-3 names are not case-sensitive.
            if (Variables.Exists(v => string.Equals(v.Name, szName, StringComparison.OrdinalIgnoreCase)))
            {
                return false;
            }
            Variables.Add(new AcfVariable { Group = szGroup, Name = szName, Type = szType, Dimension = szDimension, InitialValue = szInitialValue });
            return true;
        }
    }
}

namespace ISaGRAF.Acf.SolutionTree.Aam
{
    /// <summary>The workbench's solution tree, as far as the add-on asks it.</summary>
    public static class AcfSolutionTree
    {
        public static IAcfTreeNode SelectedNode { get; set; }
    }
}

namespace ISaGRAF.Acf.VsxBase.Utility
{
    public static class VSMessageBox
    {
        public static DialogResult Show(string szText)
        {
            return Show(szText, "", MessageBoxButtons.OK);
        }

        public static DialogResult Show(string szText, string szCaption, MessageBoxButtons buttons)
        {
            return MessageBox.Show(szText, szCaption, buttons);
        }
    }
}
