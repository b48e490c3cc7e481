using System.Xml;

namespace ITMstd
{
    /// <summary>
    /// One action read from an ACTIONITEM element of the settings XML.
    /// </summary>
    public class ActionItem
    {
        public string sAction;

        public void fnClear()
        {
            sAction = null;
        }

        public bool fnLoadActionItem(XmlNode xnNode)
        {
            if (xnNode.Name == "ACTIONITEM" && xnNode.HasChildNodes)
            {
                sAction = xnNode.FirstChild.Value;
                return true;
            }

            return false;
        }
    }
}
