/*
 * Reads drive names from an XML node whose first child is a count element, storing each name's
 * text in a 25-slot array. fnClear must run before fnLoadDrives, since it creates that array and
 * zeroes the count.
 */
using System;
using System.Xml;
namespace ITMstd
{
    public class ActionDrives
    {
        public int iDriveCount;
        public string[] sDrives;

        public void fnClear()
        {
            iDriveCount = 0;
            // Fixed at 25 slots; the load loop stops reading at this size.
            sDrives = new String[25];
        }

        public bool fnLoadDrives(XmlNode xnNode)
        {
            bool boolRetVal = true;

            if (xnNode.HasChildNodes)
            {
                XmlNode xnDriveCount = xnNode.FirstChild;
                if (xnDriveCount.Name == "ACTIONDRIVECOUNT")
                {
                    // The count comes from the element's text child; Convert.ToInt32 throws on
                    // text that isn't a number.
                    iDriveCount = Convert.ToInt32(xnDriveCount.FirstChild.Value);
                }

                // If the first child isn't the count element, iDriveCount keeps its earlier value,
                // which is zero after fnClear.
                if (iDriveCount > 0)
                {
                    XmlNode xnDriveItem = xnDriveCount.NextSibling;
                    for (int i = 0; i < iDriveCount ; i++)
                    {
                        // Stops at the array size and at the last sibling, so a count above 25
                        // reads only 25 drives and a count above the drives given reads those.
                        if (i >= 25 || xnDriveItem == null)
                            { break; }
                        if (xnDriveItem.Name == "ACTIONDRIVE")
                        {
                            if (xnDriveItem.HasChildNodes)
                            {
                                // A drive element with no children leaves its slot null, so
                                // sDrives can hold gaps.
                                sDrives[i] = xnDriveItem.FirstChild.Value;
                            }
                            xnDriveItem = xnDriveItem.NextSibling;
                        }

                    }


                }
            }



            return boolRetVal;
        }
    }
}
