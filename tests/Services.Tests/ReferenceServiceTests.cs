/*
 * Checks the reference service's translated lists and the client-side Repository built on them.
 * The first test fetches groups and references in language 2 and ties every reference to a listed
 * group. The second starts the Repository load and polls until its terms of payment arrive, since
 * those lists come back asynchronously.
 */
using System;
using System.Linq;
using System.Threading;
using RalraTro.SilverlightFrontend;
using RalraTro.SilverlightFrontend.SvcReference;
using Xunit;

namespace Services.Tests
{
    /// <summary>Reference groups and references through SvcReference, and the client's Repository.</summary>
    public class ReferenceServiceTests
    {
        [Fact]
        public void GroupsAndReferencesComeInTheRequestedLanguage()
        {
            SvcReferenceClient client = new SvcReferenceClient();
            GetReferenceGroupListOutput groups = Proxy.Call<GetReferenceGroupListCompletedEventArgs>(h => client.GetReferenceGroupListCompleted += h,
                () => client.GetReferenceGroupListAsync(new GetReferenceGroupListInput { LanguageID = 2 })).Result;
            Assert.True(groups.ReturnCode == 0, groups.ReturnMessage);
            // Groups are picked by their fixed Name. ID must mirror ReferenceGroupID, and in
            // language 2 TranslatedText must differ from the stored Text.
            DaoReferenceGroup termsOfPayment = groups.DaoReferenceGroup.Single(g => g.Name == "TERMS_OF_PAYMENT");
            Assert.Equal(termsOfPayment.ReferenceGroupID, termsOfPayment.ID);
            Assert.NotEqual(termsOfPayment.Text, termsOfPayment.TranslatedText);

            GetReferenceListOutput references = Proxy.Call<GetReferenceListCompletedEventArgs>(h => client.GetReferenceListCompleted += h,
                () => client.GetReferenceListAsync(new GetReferenceListInput { LanguageID = 2 })).Result;
            Assert.True(references.ReturnCode == 0, references.ReturnMessage);
            // Other tests may add groups without references: each reference belongs to a listed group.
            Assert.All(references.DaoReference, r => Assert.Contains(groups.DaoReferenceGroup, g => g.ReferenceGroupID == r.ReferenceGroupID));
            Assert.Contains(references.DaoReference, r => r.ReferenceGroupID == termsOfPayment.ID && r.TranslatedText != r.Text);
            // Single throws unless exactly one TERMS_OF_DELIVERY group is listed; at least one
            // reference must belong to it.
            Assert.Contains(references.DaoReference, r => r.ReferenceGroupID == groups.DaoReferenceGroup.Single(g => g.Name == "TERMS_OF_DELIVERY").ID);
        }

        [Fact]
        public void RepositoryLoadsTheTermsOfPayment()
        {
            Repository.Instance.LoadDatas();
            // The two lists arrive asynchronously.
            for (int i = 0; i < 120 && Repository.GetTermsOfPayment.Count == 0; i++)
                Thread.Sleep(500);
            // The loop allows at most 120 waits of 500 ms, 60 seconds in all, before this
            // assertion fails on an empty list.
            Assert.NotEmpty(Repository.GetTermsOfPayment);
            // Every loaded entry must belong to the terms-of-payment group, so the Repository
            // keeps only that group's references in this list.
            Assert.All(Repository.GetTermsOfPayment, r => Assert.Equal(Repository.GetReferenceGroupID("terms_of_payment"), r.ReferenceGroupID));
        }
    }
}
