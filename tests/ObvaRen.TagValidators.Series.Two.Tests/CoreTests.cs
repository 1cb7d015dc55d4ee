/*
 * Runs core tag validators through the Host helpers and compares the failure strings they return.
 * Theory rows check single-field rules. The facts cover connections whose ends must be stored and
 * carry a validity tag, surrender amounts read as a percent or an amount, and policy-holder
 * activity rules. No call here passes a user id, and only the connection checks pass Store.
 */
using static ObvaRen.TagValidators.Series.Two.Tests.Host;

namespace ObvaRen.TagValidators.Series.Two.Tests
{
    public class CoreTests
    {
        /// <summary>
        /// c2 is a stored Camera without a tag, and c1 is stored only as a Camera, so they test
        /// missing tags and wrong entity kinds.
        /// </summary>
        private const string Store = "{ 'Scene': [ {'ItemId':'s1','Tags':['Is-Valid-Scene']} ], " +
            "'Camera': [ {'ItemId':'c1','Tags':['Is-Valid-Camera']}, {'ItemId':'c2','Tags':[]} ], " +
            "'GameTeam': [ {'ItemId':'t1','Tags':['Is-Valid-Team']} ], 'Athlete': [ {'ItemId':'a1','Tags':['Is-Valid-Athlete']} ] }";

        /// <summary>
        /// A Name of a single space fails, so whitespace counts as empty. Long, from Host, is
        /// expected to exceed the identification number's length limit.
        /// </summary>
        [Theory]
        [InlineData("IsValidCamera", "Camera", "{'Name':'North stand'}", "{'Name':' '}", "Name: PELROMEX.CAMERA.INVALID")]
        [InlineData("IsValidClip", "Clip", "{'CameraId':'c1'}", "{}", "CameraId: PELROMEX.CLIP.INVALID")]
        [InlineData("IsValidTeam", "GameTeam", "{'TeamName':'Reds'}", "{}", "TeamName: PELROMEX.TEAM.INVALID")]
        [InlineData("LimitedIdentityActivityTagValidator", "LimitedIdentityActivity", "{'SecondPolicyHolderCivilIdentificationNo':'A1'}",
            "{'SecondPolicyHolderCivilIdentificationNo':'" + Long + "'}", "SecondPolicyHolderCivilIdentificationNo: Maximum charecter exceeded.")]
        public void HostRunsValidatorOnGoodAndBadEntity(string validator, string entity, string good, string bad, string failure)
        {
            Assert.Empty(Failures(validator, entity, good));
            // The bad body must fail on exactly one field with exactly this message.
            Assert.Equal(new[] { failure }, Failures(validator, entity, bad));
        }


        [Fact]
        public void ConnectionNeedsBothEndsStoredAndTagged()
        {
            // Both ends are stored and carry their validity tags.
            Assert.Empty(Failures("IsValidCameraOfScene", "Connection", Connection("Scene", "s1", "Camera", "c1"), Store));
            // c2 is stored but untagged, so the child is refused.
            Assert.Equal(new[] { "ChildEntityID: Invalid Camera" }, Failures("IsValidCameraOfScene", "Connection", Connection("Scene", "s1", "Camera", "c2"), Store));
            // With neither end stored, the parent failure comes before the child failure.
            Assert.Equal(new[] { "ParentEntityID: Invalid Scene", "ChildEntityID: Invalid Camera" },
                Failures("IsValidCameraOfScene", "Connection", Connection("Scene", "s9", "Camera", "c9"), Store));
            // c1 is stored as a Camera, not as an Athlete, so the child is refused.
            Assert.Equal(new[] { "ChildEntityID: Invalid Athlete" }, Failures("IsValidAthleteOfTeam", "Connection", Connection("GameTeam", "t1", "Athlete", "c1"), Store));
        }

        [Fact]
        public void SurrenderAmountsAreCheckedAsPercentOrAmount()
        {
            const string partial = "'SurrenderType':'PARTIAL_SURRENDER',";
            // 100 passes as a percent while 100.5 fails; this test does not tell apart a limit of
            // 100 from a rule of whole numbers.
            Assert.Empty(Failures("PartialOrFullSurrenderActivityTagValidator", "PartialOrFullSurrenderActivity", "{" + partial + "'AmountOrPercent':'PERCENT','AmountOrPercentOne':'100'}"));
            Assert.Equal(new[] { "AmountOrPercentOne: AmountOrPercentOne is invalid" },
                Failures("PartialOrFullSurrenderActivityTagValidator", "PartialOrFullSurrenderActivity", "{" + partial + "'AmountOrPercent':'PERCENT','AmountOrPercentOne':'100.5'}"));
            // Read as an amount, 5000 passes where as a percent it would be far above 100.
            Assert.Empty(Failures("PartialOrFullSurrenderActivityTagValidator", "PartialOrFullSurrenderActivity", "{" + partial + "'AmountOrPercent':'AMOUNT','AmountOrPercentOne':'5000'}"));
            // -1234567890123456 has sixteen digits and is negative, so it fails both as an invalid
            // amount and on the digit limit; AmountOrPercentTwo -1 fails separately.
            Assert.Equal(new[] { "PartialSurrenderAmount: Invalid", "PartialSurrenderAmount: Maximum digit exceeded.", "AmountOrPercentTwo: AmountOrPercentTwo is invalid" },
                Failures("PartialOrFullSurrenderActivityTagValidator", "PartialOrFullSurrenderActivity", "{" + partial + "'PartialSurrenderAmount':'-1234567890123456','AmountOrPercent':'AMOUNT','AmountOrPercentTwo':'-1'}"));
            // A full surrender checks no amounts.
            Assert.Empty(Failures("PartialOrFullSurrenderActivityTagValidator", "PartialOrFullSurrenderActivity", "{'SurrenderType':'FULL_SURRENDER','PartialSurrenderAmount':'-1'}"));
        }

        [Fact]
        public void RepresentativeNeedsRequiredFieldsAndPastDateOfBirth()
        {
            // Sets the date of birth to today, and the first name to Long so it exceeds the length
            // limit.
            var failures = Failures("LimitedRepresentativeActivityTagValidator", "LimitedRepresentativeActivity",
                "{'FirstPolicyHolderRepresentativeSurNameOrCorporateName':'Doe','FirstPolicyHolderRepresentativeFirstName':'" + Long + "'," +
                "'FirstPolicyHolderRepresentativePlaceOfBirth':'Bern','FirstPolicyHolderRepresentativeNationality':'CH','FirstPolicyHolderRepresentativeDateOfBirth':'" + DateTime.Today.ToString("yyyy-MM-dd") + "'}");
            // Today counts as a future date, so a date of birth must lie strictly before today.
            Assert.Equal(new[] { "FirstPolicyHolderRepresentativeFirstName: Maximum character exceeded.", "FirstPolicyHolderRepresentativeDateOfBirth: Date should not be future date." }, failures);
            // Contains checks only the required date of birth and leaves the empty body's other
            // failures unchecked.
            Assert.Contains("FirstPolicyHolderRepresentativeDateOfBirth: This field is required.", Failures("LimitedRepresentativeActivityTagValidator", "LimitedRepresentativeActivity", "{}"));
        }

        [Fact]
        public void SecondPolicyHolderIsCheckedOnlyWhenAdded()
        {
            // A first holder whose fields all pass, used as the base for both calls.
            const string first = "'FirstPolicyHolderContractNumber':'C1','FirstPolicyHolderTitle':'Mr','FirstPolicyHolderName':'Doe','FirstPolicyHolderStreetNameWithResidence':'Main 1'," +
                "'FirstPolicyHolderPostCodeWithCity':'3000 Bern','FirstPolicyHolderCountry':'CH','FirstPolicyHolderDateOfBirth':'1980-01-01','FirstPolicyHolderPlaceOfBirth':'Bern'," +
                "'FirstPolicyHolderNationalityOfRegisteredOffice':'CH','FirstPolicyHolderTelephoneNumber':'+41-791234567','FirstPolicyHolderCountryOfTaxResidence':'CH'," +
                "'FirstPolicyHolderTelephoneCountryCode':'+41','FirstPolicyHolderIdentityNumber':'X1','FirstPolicyHolderEmailAddress':'jo@example.com'";
            // Without IsSecondPolicyHolderAdded, the bad second email draws no failure.
            Assert.Empty(Failures("PHDActivityTagValidator", "PHDActivity", "{" + first + ",'SecondPolicyHolderEmailAddress':'bad'}"));
            // Setting the flag makes the second holder's fields count, though most of them are
            // left out.
            var failures = Failures("PHDActivityTagValidator", "PHDActivity", "{" + first + ",'IsSecondPolicyHolderAdded':true,'SecondPolicyHolderEmailAddress':'bad','SecondPolicyHolderTelephoneNumber':'12ab'}");
            // Some failures use keys such as SecondPolicyHolderNameNotFound and InvalidDate
            // instead of field names; Contains checks only these four.
            Assert.Contains("SecondPolicyHolderNameNotFound: SecondPolicyHolderName is required", failures);
            Assert.Contains("InvalidDate: Date should not be future date", failures);
            Assert.Contains("SecondPolicyHolderEmailAddress: Invalid Email.", failures);
            Assert.Contains("SecondPolicyHolderTelephoneNumber: Invalid Phone Number.", failures);
        }
    }
}
