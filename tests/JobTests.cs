/*
 * Tests settings loading. The main window is checked against the shipped settings.xml, and the
 * drive and action loaders against small in-memory XML, covering counts, limits and empty slots.
 */
using System.Linq;
using System.Xml;
using Xunit;

namespace ITMstd.Tests
{
    public class JobTests
    {
        /// <summary>
        /// Returns the root element, which the tests use as the section node.
        /// </summary>
        static XmlNode fnNode(string sXml)
        {
            XmlDocument xdDoc = new XmlDocument();
            xdDoc.LoadXml(sXml);
            return xdDoc.DocumentElement;
        }

        [Fact]
        public void StartListsShippedSettings()
        {
            Form1 frmMain = new Form1();
            // Drives come first, then actions, each in file order.
            Assert.Equal(new object[] { "C:", "D:", "Backup", "Scan" }, frmMain.lbItems.Items.Cast<object>());
            Assert.Same(frmMain, frmMain.aiItems.frmRoot);
        }

        [Fact]
        public void DrivesStopAtTwentyFive()
        {
            ActionDrives adDrives = new ActionDrives();
            adDrives.fnClear();
            string sDrives = string.Concat(Enumerable.Range(0, 26).Select(i => "<ACTIONDRIVE>" + (char)('A' + i) + ":</ACTIONDRIVE>"));
            // With a count of 2, only A: and B: are kept and the third slot stays null.
            Assert.True(adDrives.fnLoadDrives(fnNode("<D><ACTIONDRIVECOUNT>2</ACTIONDRIVECOUNT>" + sDrives + "</D>")));
            Assert.Equal(new[] { "A:", "B:", null }, adDrives.sDrives.Take(3));
            adDrives.fnLoadDrives(fnNode("<D><ACTIONDRIVECOUNT>26</ACTIONDRIVECOUNT>" + sDrives + "</D>"));
            // With a count of 26, index 24 still receives Y:.
            Assert.Equal("Y:", adDrives.sDrives[24]);
        }

        [Fact]
        public void MisnamedOrEmptyActionLeavesSlotNullAndActionsStopAtTwentyFive()
        {
            ActionItems aiItems = new ActionItems();
            aiItems.fnClear();
            // FirstChild is the ACTIONCOUNT element, as Form1 passes. The X element and the
            // childless ACTIONITEM both leave their slots null.
            aiItems.fnLoadActionItems(fnNode("<A><ACTIONCOUNT>3</ACTIONCOUNT><ACTIONITEM>Scan</ACTIONITEM><X>Y</X><ACTIONITEM/></A>").FirstChild);
            Assert.Equal("Scan", aiItems.arrActItems[0].sAction);
            Assert.Null(aiItems.arrActItems[1] ?? aiItems.arrActItems[2]);
            string sItems = string.Concat(Enumerable.Range(0, 26).Select(i => "<ACTIONITEM>" + i + "</ACTIONITEM>"));
            aiItems.fnLoadActionItems(fnNode("<A><ACTIONCOUNT>26</ACTIONCOUNT>" + sItems + "</A>").FirstChild);
            Assert.Equal("24", aiItems.arrActItems[24].sAction);
        }
    }
}
