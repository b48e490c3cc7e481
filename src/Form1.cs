/*
 * Builds the main window from settings.xml beside the executable. The drive and action lists are
 * cleared and loaded from their XML sections. Their non-null entries then fill one list box that
 * covers the form, with drives before actions.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Xml;

namespace ITMstd
{
    /// <summary>
    /// The main window: lists the drives and actions of settings.xml beside the program.
    /// </summary>
    public class Form1 : Form
    {
        public ActionDrives adDrives = new ActionDrives();
        public ActionItems aiItems = new ActionItems();
        public ListBox lbItems = new ListBox();

        public Form1()
        {
            XmlDocument xdSettings = new XmlDocument();
            xdSettings.Load(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "settings.xml"));

            adDrives.fnClear();
            adDrives.fnLoadDrives(xdSettings.SelectSingleNode("//ACTIONDRIVES"));
            aiItems.fnClear();
            // The loader gets the first child of ACTIONITEMS, not the section itself; the tests
            // pass the ACTIONCOUNT element in that place.
            aiItems.fnLoadActionItems(xdSettings.SelectSingleNode("//ACTIONITEMS").FirstChild);
            aiItems.frmRoot = this;

            foreach (string sDrive in adDrives.sDrives)
            {
                // Unfilled slots stay null and are skipped.
                if (sDrive != null)
                {
                    lbItems.Items.Add(sDrive);
                }
            }

            foreach (ActionItem aItem in aiItems.arrActItems)
            {
                if (aItem != null)
                {
                    lbItems.Items.Add(aItem.sAction);
                }
            }

            lbItems.Dock = DockStyle.Fill;
            Controls.Add(lbItems);
        }
    }
}
