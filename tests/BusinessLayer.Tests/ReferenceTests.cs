/*
 * Runs reference and reference-group reads and writes against the seeded database. Three tests
 * write a row, read it back through the controllers, the Utils lookups or the record set, and then
 * check the result. Two of them delete what they wrote; the last leaves its group row in the
 * table. Translations are asked for with the second argument 2, under which the seeded rows are
 * expected in German, such as "30 Tage netto".
 */
using System.Collections.Generic;
using RalraTro;
using RalraTro.BusinessLayer;
using RalraTro.Utils;
using Xunit;

namespace BusinessLayer.Tests
{
    /// <summary>References and reference groups, their cached translated lists and the lookups of Utils.</summary>
    public class ReferenceTests
    {
        [Fact]
        public void ReferenceIsSavedListedTranslatedAndDeleted()
        {
            CtlReference ctl = new CtlReference();
            DaoReference reference = ctl.GetNewInstance();
            reference.ReferenceGroupID = 1;
            reference.Text = "10 days net";
            reference.Sort = 9;
            ctl.SaveInstance(reference);
            Assert.True(reference.ReferenceID > 0);
            Assert.Equal("10 days net", ctl.GetInstance(reference.ReferenceID, false).Text);

            // The list is fetched by the group's name here and by ID 1 after the delete; the Utils
            // test shows that this name maps to ID 1.
            List<DaoReference> list = ctl.GetInstanceList(DaoReferenceGroup.TERMS_OF_PAYMENT, 2);
            Assert.Contains(list, r => r.ReferenceID == 1 && r.TranslatedText == "30 Tage netto");
            // The new reference has no translation of its own, so its TranslatedText is expected
            // to equal its Text.
            Assert.Contains(list, r => r.ReferenceID == reference.ReferenceID && r.TranslatedText == "10 days net");

            // After the delete, neither the single read nor the group's list may still return the
            // row.
            ctl.DeleteInstance(reference.ReferenceID);
            Assert.Null(ctl.GetInstance(reference.ReferenceID, true));
            Assert.DoesNotContain(ctl.GetInstanceList(1, 2), r => r.ReferenceID == reference.ReferenceID);
        }

        [Fact]
        public void ReferenceGroupsAreTranslatedReadAndDeleted()
        {
            CtlReferenceGroup ctl = new CtlReferenceGroup();
            Assert.Contains(ctl.GetInstanceList(2), g => g.Name == DaoReferenceGroup.TERMS_OF_PAYMENT && g.TranslatedText == "Zahlungsbedingungen");
            // An unknown group ID such as -1 translates to the empty string instead of throwing.
            Assert.Equal(string.Empty, Cache.GetInstance.TranslateReferenceGroup(-1, 2));

            string name = Db.UniqueKey("GROUP", 80);
            // The group row is inserted with plain SQL instead of through the controller, so
            // reading and deleting are tested on a row the controller did not write.
            Db.Execute("insert into [ralraTro].[ReferenceGroup] ([Name],[Text],[Sort]) values (@p0,@p1,@p2)", name, "To delete", 99);
            int id = DataConversion.CInt(Db.Scalar("select [ReferenceGroupID] from [ralraTro].[ReferenceGroup] where [Name]=@p0", name));
            Assert.Equal(name, ctl.GetInstance(id, true).Name);

            ctl.DeleteInstance(id);
            Assert.Null(ctl.GetInstance(id, false));
            // Deleting an ID that no longer exists is expected to throw AException rather than
            // pass silently.
            Assert.Throws<AException>(() => ctl.DeleteInstance(id));
        }

        [Fact]
        public void UtilsLookUpGroupsDocTypeTextsAndTargets()
        {
            Assert.Equal(1, RalraTro.BusinessLayer.Utils.GetReferenceGroupID("terms_of_payment"));
            // An unknown group name gives null rather than an exception.
            Assert.Null(RalraTro.BusinessLayer.Utils.GetReferenceGroupID("NO_SUCH_GROUP"));
            Assert.Equal("Rechnung", RalraTro.BusinessLayer.Utils.GetDocTypeText(4, 2));
            // The follow-up doc types of 1 come back in ascending order, and type 4 has none, so
            // the result is an empty collection rather than null.
            Assert.Equal(new[] { 2, 3, 4 }, RalraTro.BusinessLayer.Utils.GetTargetDocTypes(1));
            Assert.Empty(RalraTro.BusinessLayer.Utils.GetTargetDocTypes(4));
        }

        [Fact]
        public void ReferenceGroupSetReadsAndWritesReferenceGroups()
        {
            ReferenceGroupSet set = new ReferenceGroupSet();
            // A null filter with an explicit order clause sorts by ID, so the first row is group
            // 1.
            List<ReferenceGroup> list = set.GetInstanceList(null, "order by [ReferenceGroupID]");
            Assert.Equal(DaoReferenceGroup.TERMS_OF_PAYMENT, list[0].Name);
            Assert.Equal(1, DataConversion.CInt(list[0].ReferenceGroupID));

            ReferenceGroup group = set.GetNewInstance();
            string name = Db.UniqueKey("SET", 80);
            group.Name = name;
            group.Text = "Written by the set";
            set.SaveInstance(group);
            // The text is read straight from the table rather than through the set, which proves
            // that SaveInstance wrote the row.
            Assert.Equal("Written by the set", Db.Scalar("select [Text] from [ralraTro].[ReferenceGroup] where [Name]=@p0", name));
        }
    }
}
