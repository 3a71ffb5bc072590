/*
 * Checks two ClsGeneral helpers and how a screen picks up rights. A stored card number must come
 * back unchanged through EncodePassword and DecodePassword. Rights rows in RX_UserRights are found
 * by the user in GlobalVariables.UserRID together with the rights code.
 */
using System.Data;
using DrateFen.BLL;
using DrateFen.POS.POSReports;
using GlobalData;
using Xunit;

namespace DrateFen.Tests
{
    public class CoreTests
    {
        [Fact]
        public void StoredCardNumberIsDecodedBackToTheNumber()
        {
            string stored = ClsGeneral.EncodePassword("4111111111111111");

            Assert.NotEqual("4111111111111111", stored);
            Assert.Equal("4111111111111111", ClsGeneral.DecodePassword(stored));
        }

        [Fact]
        public void ScreenOpensWithTheSignedInUsersRightsOnIt()
        {
            FreshDatabase.Create();
            DataTable user = DB.Query("insert into RX_User (Userid, status) values (@p0, @p1); select scope_identity() as RecordID", "clerk", 1);
            DB.Query("insert into RX_UserRights (UserID, RightsID, Rights) values (@p0, @p1, @p2)", user.Rows[0]["RecordID"], "575", "ReadOnly");
            GlobalVariables.UserRID = user.Rows[0]["RecordID"].ToString();

            using (ChargeAccReceiptReprint screen = new ChargeAccReceiptReprint())
            {
                Assert.True((bool)screen.Tag);
                // The constructor alone reads the signed-in user's rights for this screen: Tag
                // comes back true and Flag holds the row's ReadOnly text.
                Assert.Equal("ReadOnly", screen.Flag);
            }
        }

        [Fact]
        public void RightsAreLookedUpForTheSignedInUserAndTheCodeOnly()
        {
            FreshDatabase.Create();
            DataTable user = DB.Query("insert into RX_User (Userid, status) values (@p0, @p1); select scope_identity() as RecordID", "clerk", 1);
            DB.Query("insert into RX_UserRights (UserID, RightsID, Rights) values (@p0, @p1, @p2)", user.Rows[0]["RecordID"], "575", "ReadOnly");

            GlobalVariables.UserRID = user.Rows[0]["RecordID"].ToString();
            // The clerk has a rights row only for 575, so a lookup for 587 finds nothing.
            Assert.Equal("", ClsGeneral.GetUserRights("587"));

            GlobalVariables.UserRID = "1";
            // User 1 gets FullAccess for 575 with no row inserted here, and the clerk's ReadOnly
            // row does not apply to it.
            Assert.Equal("FullAccess", ClsGeneral.GetUserRights("575"));
        }
    }
}
