/*
 * A dialog that lists the given tags and creates variables from the selected ones through the main
 * node type's CreateStringVariable. With Dimention checked, every selected tag goes into one call
 * that creates a single named variable with a start index and element count. Otherwise each
 * selected tag gets its own call. The dialog stays open after creating, so the user can create
 * more until Close is clicked.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ISaGRAF.Acf.Core.Authoring;
using ISaGRAF.Acf.VsxBase.Utility;
using CaldaRen.JalteRex.NodeTypes;


namespace CaldaRen.JalteRex
{
    partial class FormAddVar : Form
    {
        private List<string> m_listTag;
        private IAcfTreeNode m_node;
        private AcfMainNodeType m_mainNodeType;
        private NODETYPE m_nNodeType;
        /// <summary>
        /// The fields are set before InitializeComponent, so they are ready when the Load handler
        /// reads m_listTag.
        /// </summary>
        public FormAddVar(AcfMainNodeType mainNodeType, IAcfTreeNode node, NODETYPE nNodeType, List<string> listTag)
        {
            m_node = node;            
            m_mainNodeType = mainNodeType;
            m_nNodeType = nNodeType;
            m_listTag = listTag;           
            InitializeComponent();
        }

        private void FormAddVar_Load(object sender, EventArgs e)
        {
            // The list box is sorted, so tags appear in sorted order rather than in m_listTag
            // order.
            foreach (string szTag in m_listTag)
            {
                listTagName.Items.Add(szTag);
            }
            if (listTagName.Items.Count > 0)
            {
                listTagName.SelectedIndex = 0;
            }
        }

        private void btnCreateVar_Click(object sender, EventArgs e)
        {
            string szVarName = "";
            string szTags = "";
            int nCount = 0;
            int nIndex = 0;
            
            if (chkDimention.Checked && string.IsNullOrEmpty(textVariable.Text))
            {
                VSMessageBox.Show("Variable name must be set when \"Dimention\" is enabled");
                return;
            }

            // With several tags selected, a typed name is ignored and each variable takes its tag
            // name, so the user must confirm first.
            if (listTagName.SelectedItems.Count > 1 && !chkDimention.Checked && !string.IsNullOrEmpty(textVariable.Text))
            {
                DialogResult result = VSMessageBox.Show("Variable name will be set as same as TagName", "", MessageBoxButtons.YesNo);
                if (result != DialogResult.Yes)
                {
                    return;
                }
            }

            if (chkDimention.Checked)
            {
                szVarName = textVariable.Text;
                // If the text is not an integer, TryParse leaves nIndex at 0.
                int.TryParse(textIndex.Text, out nIndex);
                // Builds a comma-separated list of quoted tags, for example selecting A and B
                // gives "'A','B'" with nCount 2.
                foreach (object obj in listTagName.SelectedItems)
                {
                    if (nCount > 0)
                    {
                        szTags += ",";
                    }
                    szTags += string.Format("'{0}'", obj.ToString());
                    nCount ++;                
                }
                if (!m_mainNodeType.CreateStringVariable(m_node, m_nNodeType, szVarName, szTags, chkDimention.Checked, nIndex, nCount))
                {
                    // A failed call reports zero variables created.
                    nCount = 0;
                }
            }
            else
            {
                nCount = 0;
                foreach (object obj in listTagName.SelectedItems)
                {   
                      // The typed name is used only when exactly one tag is selected.
                      if (listTagName.SelectedItems.Count == 1 && !string.IsNullOrEmpty(textVariable.Text))
                        {
                            szVarName = textVariable.Text;
                        }
                        else
                        {
                            szVarName = obj.ToString();
                        }                    
                        szTags = string.Format("'{0}'", obj.ToString());
                        if (m_mainNodeType.CreateStringVariable(m_node, m_nNodeType, szVarName, szTags, false, 0, 0))
                        {
                            // Only successful calls are counted, so the message shows how many of
                            // the selected tags were created.
                            nCount++;
                        }
                }
            }

            // Counts 0 and 1 use the singular "Variable".
            if (nCount <= 1)
            {
                VSMessageBox.Show(string.Format("{0} Variable created successfully.", nCount));
            }
            else
            {
                VSMessageBox.Show(string.Format("{0} Variables created successfully.", nCount));
            }            
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void textIndex_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Allows only backspace and digits; any other key is marked handled, so the text box
            // drops it.
            if ((e.KeyChar == (char)Keys.Back) || (char.IsNumber(e.KeyChar)))
            {

            }
            else
            {
                e.Handled = true;
            }
        }
    }
}
