/*
 * Covers CtlProduct for string-keyed products: save, read, update, soft delete, and the handling
 * of missing keys. It also checks the measure list translated to language 2, and CtlProductGroup
 * with its generated key, its language-2 list and a delete that removes the row. Repository's
 * article group table is checked along the way.
 */
using System.Collections.Generic;
using RalraTro;
using RalraTro.BusinessLayer;
using Xunit;

namespace BusinessLayer.Tests
{
    /// <summary>Products, measures and product groups.</summary>
    public class ProductTests
    {
        [Fact]
        public void ProductIsSavedReadUpdatedAndSoftDeleted()
        {
            CtlProduct ctl = new CtlProduct();
            DaoProduct product = ctl.GetNewInstance();
            product.ProductID = Db.UniqueKey("P", 20);
            product.DescriptionLine1 = "Widget";
            product.Matchcode = "WIDGET";
            product.ListPrice = 12.5m;
            // 1.5 is exact as a float, so Assert.Equal below can compare it directly.
            product.SalesPackingUnit = 1.5f;
            product.VatID = 1;
            ctl.SaveInstance(product);

            DaoProduct read = ctl.GetInstance(product.ProductID, false);
            Assert.Equal("Widget", read.DescriptionLine1);
            Assert.Equal(12.5m, read.ListPrice);
            Assert.Equal(1.5f, read.SalesPackingUnit);
            Assert.Equal((short?)1, read.VatID);

            read.DescriptionLine2 = "blue";
            ctl.SaveInstance(read);
            Assert.Equal("blue", ctl.GetInstance(product.ProductID, false).DescriptionLine2);

            ctl.DeleteInstance(product.ProductID);
            // Products delete softly: the row still reads back with false, carrying DateDeleted.
            Assert.NotNull(ctl.GetInstance(product.ProductID, false).DateDeleted);
        }

        [Fact]
        public void MissingProductGivesNullOnlyWhenAsked()
        {
            CtlProduct ctl = new CtlProduct();
            Assert.Null(ctl.GetInstance("NO-SUCH-PRODUCT", true));
            // For a missing key, true gives null and false throws. Deleting that key throws too.
            Assert.Throws<AException>(() => ctl.GetInstance("NO-SUCH-PRODUCT", false));
            Assert.Throws<AException>(() => ctl.DeleteInstance("NO-SUCH-PRODUCT"));
        }

        [Fact]
        public void MeasuresComeTranslated()
        {
            List<DaoProductMeasure> measures = new CtlProduct().GetProductMeasureList(2);
            // The measure keeps its own Text, while TranslatedText holds the language-2 wording.
            Assert.Contains(measures, m => m.Text == "pcs" && m.TranslatedText == "Stk");
        }

        [Fact]
        public void ProductGroupIsSavedListedAndDeleted()
        {
            CtlProductGroup ctl = new CtlProductGroup();
            DaoProductGroup group = ctl.GetNewInstance();
            group.Name = Db.UniqueKey("G", 20);
            group.Text = "Test group";
            ctl.SaveInstance(group);
            Assert.True(group.ProductGroupID > 0);
            Assert.Equal("Test group", ctl.GetInstance(group.ProductGroupID, true).Text);

            Assert.Contains(ctl.GetInstanceList(2, EmptyInstancePosition.None), g => g.ProductGroupID == 1 && g.Text == "Allgemein");
            // For group 1, the NameAndText column is expected to join the name and the text with
            // one space.
            Assert.Equal("GENERAL Allgemein", Repository.GetArticleGroupTable("de").Select("[ArticleGroupID]=1")[0]["NameAndText"]);

            ctl.DeleteInstance(group.ProductGroupID);
            // Group delete removes the row: GetInstance with false returns null here, and a second
            // delete throws.
            Assert.Null(ctl.GetInstance(group.ProductGroupID, false));
            Assert.Throws<AException>(() => ctl.DeleteInstance(group.ProductGroupID));
        }
    }
}
