using System;
using System.Xml;

namespace ITMstd
{
    /// <summary>
    /// Holds the configured actions read from the settings XML, up to 25 slots.
    /// </summary>
    public class ActionItems
    {
        public Form1 frmRoot;
        public int iActionCount;

        public ActionItem[] arrActItems;

        /// <summary>
        /// Call before loading; it replaces the array with 25 empty slots.
        /// </summary>
        public void fnClear()
        {
            iActionCount = 0;

            arrActItems = new ActionItem[25];

        }

        public bool fnLoadActionItems(XmlNode xnNode)
        {
            bool boolRetVal = true;

            if (xnNode.Name == "ACTIONCOUNT")
            {

                iActionCount = Convert.ToInt32(xnNode.FirstChild.Value);
            }

            if (iActionCount > 0)
            {
                // Action nodes are read as the siblings that follow the count node, one per
                // action.
                XmlNode xnActionItem = xnNode.NextSibling;
                for (int i = 0; i < iActionCount; i++)
                {
                    // Stops at the array size and at the last sibling, so a count above 25
                    // reads only 25 actions and a count above the actions given reads those.
                    if (i >= 25 || xnActionItem == null)
                        { break; }
                    ActionItem aItem = new ActionItem();
                    aItem.fnClear();
                    if (aItem.fnLoadActionItem(xnActionItem))
                    {
                        // A slot stays null when its action fails to load, so entries can have
                        // gaps.
                        arrActItems[i] = aItem;
                    }
                    xnActionItem = xnActionItem.NextSibling;

                }
            }

            return boolRetVal;
        }
    }
}
