using ISaGRAF.Acf.Core.Authoring;

namespace CaldaRen.JalteRex.NodeTypes
{
    internal class AcfMainNodeType
    {
        /// <summary>
        /// Declares szVarName, a STRING whose initial value is szTags, among the global variables
        /// of a resource or the local variables of a POU. With bDimention it is an array of nCount
        /// strings whose first index is nIndex. False when the workbench refuses it.
        /// </summary>
        public bool CreateStringVariable(IAcfTreeNode node, NODETYPE nNodeType, string szVarName, string szTags, bool bDimention, int nIndex, int nCount)
        {
            string szGroup = (nNodeType == NODETYPE.NODE_RESOURCE) ? "Global" : "Local";
            string szDimension = "";
            if (bDimention)
            {
                szDimension = string.Format("[{0}..{1}]", nIndex, nIndex + nCount - 1);
            }
            return node.DeclareVariable(szGroup, szVarName, "STRING", szDimension, szTags);
        }
    }
}
