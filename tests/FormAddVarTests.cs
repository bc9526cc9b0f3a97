/*
 * Drives the add-variable dialog directly, without the shell. Each test opens it on a fresh
 * resource node with a given tag list, sets its controls by name and clicks its buttons through
 * User. It then checks both the message boxes shown and the variables the node ends up declaring.
 * Create returns only after every expected message has been answered, so the assertions after it
 * see the node's final state.
 */
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using CaldaRen.JalteRex.NodeTypes;
using ISaGRAF.Acf.Core.Authoring;
using Xunit;

namespace CaldaRen.JalteRex.Tests
{
    public class FormAddVarTests
    {
        private readonly AcfTreeNode m_node = new AcfTreeNode("Resource1");

        private FormAddVar Open(params string[] tags)
        {
            // Shown modelessly so the controls get handles; because it opens before User.Run takes
            // its snapshot of open forms, only the message boxes that follow become steps. The
            // tags go in unsorted so the dialog's own ordering can be checked.
            FormAddVar form = new FormAddVar(new AcfMainNodeType(), m_node, NODETYPE.NODE_RESOURCE, new List<string>(tags));
            form.Show();
            return form;
        }

        private static void Select(FormAddVar form, params int[] indices)
        {
            ListBox list = (ListBox)form.Controls["listTagName"];
            // The dialog preselects the first tag, so without clearing it that tag would stay
            // selected alongside the given indices.
            list.ClearSelected();
            foreach (int nIndex in indices)
            {
                list.SetSelected(nIndex, true);
            }
        }

        /// <summary>Clicks Create Variable, gives the answers to the messages shown, and returns them.</summary>
        private static List<string> Create(FormAddVar form, params DialogResult[] answers)
        {
            List<string> messages = new List<string>();
            // Each answer becomes one step, and User.Run fails the test if the click opens more or
            // fewer message boxes than answers given.
            User.Run(() => User.Click(form, "Create Variable"), answers.Select(answer => User.Answer(answer, messages)).ToArray());
            return messages;
        }

        private string Declared()
        {
            // Format is Group:Name:TypeDimension=InitialValue in declaration order, joined by
            // spaces, e.g. Global:Tags:STRING[3..4]='TAG_B','TAG_C'.
            return string.Join(" ", m_node.Variables.Select(v => string.Format("{0}:{1}:{2}{3}={4}", v.Group, v.Name, v.Type, v.Dimension, v.InitialValue)));
        }

        [Fact]
        public void TagsAreListedSortedWithTheFirstPreselected()
        {
            using (FormAddVar form = Open("TAG_C", "TAG_A", "TAG_B"))
            {
                ListBox list = (ListBox)form.Controls["listTagName"];
                Assert.Equal(new[] { "TAG_A", "TAG_B", "TAG_C" }, list.Items.Cast<string>());
                Assert.Equal(new[] { "TAG_A" }, list.SelectedItems.Cast<string>());
            }
        }

        [Fact]
        public void OneTagWithATypedNameGivesOneVariableOfThatName()
        {
            using (FormAddVar form = Open("TAG_A", "TAG_B"))
            {
                Select(form, 1);
                form.Controls["textVariable"].Text = "Speed";
                Assert.Equal(new[] { "1 Variable created successfully." }, Create(form, DialogResult.OK));
                Assert.Equal("Global:Speed:STRING='TAG_B'", Declared());
            }
        }

        [Fact]
        public void SeveralTagsWithATypedNameGiveOneVariablePerTagOnlyAfterYes()
        {
            using (FormAddVar form = Open("TAG_A", "TAG_B"))
            {
                Select(form, 0, 1);
                form.Controls["textVariable"].Text = "Speed";
                // Several tags with a typed name ask first: No declares nothing, and Yes names
                // each variable after its tag instead.
                Assert.Equal(new[] { "Variable name will be set as same as TagName" }, Create(form, DialogResult.No));
                Assert.Empty(m_node.Variables);

                Assert.Equal(new[] { "Variable name will be set as same as TagName", "2 Variables created successfully." }, Create(form, DialogResult.Yes, DialogResult.OK));
                Assert.Equal("Global:TAG_A:STRING='TAG_A' Global:TAG_B:STRING='TAG_B'", Declared());
            }
        }

        [Fact]
        public void DimentionGivesOneArrayOfTheSelectedTagsFromIndexStart()
        {
            using (FormAddVar form = Open("TAG_A", "TAG_B", "TAG_C"))
            {
                Select(form, 1, 2);
                ((CheckBox)form.Controls["chkDimention"]).Checked = true;
                Assert.Equal(new[] { "Variable name must be set when \"Dimention\" is enabled" }, Create(form, DialogResult.OK));
                Assert.Empty(m_node.Variables);

                form.Controls["textVariable"].Text = "Tags";
                form.Controls["textIndex"].Text = "3";
                Assert.Equal(new[] { "2 Variables created successfully." }, Create(form, DialogResult.OK));
                // Index 3 with two selected tags gives CreateStringVariable nIndex 3 and nCount 2,
                // so the upper bound is 3 + 2 - 1 = 4.
                Assert.Equal("Global:Tags:STRING[3..4]='TAG_B','TAG_C'", Declared());
            }
        }

        [Fact]
        public void ANameThatTheNodeDeclaresIsNotCounted()
        {
            // DeclareVariable compares names ignoring case, so the dialog's TAG_A is refused and
            // only TAG_B counts.
            m_node.DeclareVariable("Global", "TAG_A", "BOOL", "", "");
            using (FormAddVar form = Open("TAG_A", "TAG_B"))
            {
                Select(form, 0, 1);
                Assert.Equal(new[] { "1 Variable created successfully." }, Create(form, DialogResult.OK));

                ((CheckBox)form.Controls["chkDimention"]).Checked = true;
                form.Controls["textVariable"].Text = "TAG_A";
                // The array named TAG_A clashes with that same declaration, so nothing is added
                // and the count reads 0.
                Assert.Equal(new[] { "0 Variable created successfully." }, Create(form, DialogResult.OK));
                Assert.Equal("Global:TAG_A:BOOL= Global:TAG_B:STRING='TAG_B'", Declared());
            }
        }

        [Fact]
        public void IndexStartTakesOnlyDigitsAndBackspace()
        {
            using (FormAddVar form = Open())
            {
                // OnKeyPress is protected, so reflection raises the KeyPress event as typing
                // would, and a rejected key comes back with Handled set.
                MethodInfo onKeyPress = typeof(Control).GetMethod("OnKeyPress", BindingFlags.NonPublic | BindingFlags.Instance);
                foreach (char c in "7\b-a ")
                {
                    KeyPressEventArgs e = new KeyPressEventArgs(c);
                    onKeyPress.Invoke(form.Controls["textIndex"], new object[] { e });
                    Assert.Equal(c != '7' && c != '\b', e.Handled);
                }
            }
        }

        [Fact]
        public void CloseClosesTheDialog()
        {
            using (FormAddVar form = new FormAddVar(new AcfMainNodeType(), m_node, NODETYPE.NODE_POU, new List<string>()))
            {
                DialogResult result = DialogResult.None;
                // ShowDialog blocks until the form closes, so the Close click comes from
                // User.Run's timer once the window shows.
                User.Run(() => result = form.ShowDialog(), window => User.Click(window, "Close"));
                Assert.Equal(DialogResult.Cancel, result);
            }
        }
    }
}
