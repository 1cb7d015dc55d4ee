/*
 * Checks the beneficial-owner section of one application entity and returns one validation failure
 * for each field that is missing, fails the text-length helper or fails the date-of-birth helper.
 * Every value is first read by key from the entity through JsonHelpers.GetValue into locals, and
 * then a long fixed series of independent if-blocks tests those locals and appends failures to a
 * single list. Up to four owners are covered, and the second, third and fourth are reached only
 * through a chain of exact "YES" answers: AddSecondBeneficialOwner, then AddThirdBeneficialOwner,
 * then AddForthBeneficialOwner. Within an owner, the title value "OTHERS" unlocks the personal,
 * address and tax fields, the other-title value "LE" unlocks the first legal representative, and
 * each later representative is unlocked by the previous one's Add flag. No state is kept between
 * calls; the whole result comes from the entity passed in.
 */
using System;
using System.Collections.Generic;
using FluentValidation.Results;
using Newtonsoft.Json;
using ObvaRen.Genesis.Framework;
using ObvaRen.Genesis.Framework.PDS.Entity;
using ObvaRen.Genesis.Framework.PDS.TagValidator;

namespace ObvaRen.TagValidators.Series.Two
{
    /// <summary>
    /// Declares no fields, so every call to IsSatisfiedby starts from scratch and one instance can
    /// validate any number of entities in turn without results leaking between them.
    /// </summary>
    public class AppProcessBeneficialOwnerLux : ITagSpecificValidator
    {
        #region Primary Beneficial Owner Validation Method
        /// <summary>
        /// Validates the beneficial owner details of an entity, for up to four beneficial owners and their legal representatives.
        /// This method checks various fields such as name, nationality, tax identification, etc., to ensure
        /// they meet the required validation criteria for beneficial owner information.
        /// </summary>
        /// <param name="entity">The entity being validated.</param>
        /// <returns>
        /// A ValidationResult object which contains a list of validation failures if any validation checks fail,
        /// otherwise an empty list if all validations pass successfully.
        /// </returns>

        public override ValidationResult IsSatisfiedby(EntityBase entity)
        {
            // Collects every failure for this call. No check returns early or removes an entry, so
            // a single call reports all bad fields at once, in the same order as the blocks below;
            // if nothing is added, the empty list yields a ValidationResult whose IsValid is true.
            var failures = new List<ValidationFailure>();

            // All first-owner values are read before any check runs. Each GetValue call passes a
            // key spelled exactly like the local it fills, so renaming a key in the stored data
            // means changing the quoted string here; renaming only the variable has no effect on
            // what is read.
            var FBOTitle = JsonHelpers.GetValue<string>(entity, "FBOTitle");
            var FBOOtherTitle = JsonHelpers.GetValue<string>(entity, "FBOOtherTitle");
            var FBOOtherSurname = JsonHelpers.GetValue<string>(entity, "FBOOtherSurname");
            // Read as a bool rather than a string. When it is true, the first owner's first name
            // is never checked; when it is false and the title is "OTHERS", a non-empty,
            // length-valid first name becomes mandatory.
            var IsFBOOtherFirstNameApplicable = JsonHelpers.GetValue<bool>(entity, "IsFBOOtherFirstNameApplicable");
            var FBOOtherFirstName = JsonHelpers.GetValue<string>(entity, "FBOOtherFirstName");
            var FBOOtherStreet = JsonHelpers.GetValue<string>(entity, "FBOOtherStreet");
            var FBOOtherPostcode = JsonHelpers.GetValue<string>(entity, "FBOOtherPostcode");
            var FBOOtherCountry = JsonHelpers.GetValue<string>(entity, "FBOOtherCountry");
            // Read as a non-nullable DateTime, so there is no empty-string case for this field;
            // its only test below is the IsValidDateOfBirth helper, which receives whatever value
            // GetValue produced.
            var FBOOtherDateOfBirth = JsonHelpers.GetValue<DateTime>(entity, "FBOOtherDateOfBirth");
            var FBOOtherBirthPlace = JsonHelpers.GetValue<string>(entity, "FBOOtherBirthPlace");
            var FBOOtherNationality = JsonHelpers.GetValue<string>(entity, "FBOOtherNationality");
            var FBOOtherOccupation = JsonHelpers.GetValue<string>(entity, "FBOOtherOccupation");
            var FBOOtherPassportNumber = JsonHelpers.GetValue<string>(entity, "FBOOtherPassportNumber");
            // The first TIN set has three linked parts: country, number and reason. All three are
            // required once the title is "OTHERS", and the explanation is required only for one
            // specific reason value.
            var FBOTINOneCountry = JsonHelpers.GetValue<string>(entity, "FBOTINOneCountry");
            var FBOTINOne = JsonHelpers.GetValue<string>(entity, "FBOTINOne");
            // Only the exact string "UNABLE_TO_OBTAIN_TIN" stored here makes
            // FBOTINOneReasonExplanation mandatory; any other reason, including a differently
            // cased one, leaves the explanation unchecked.
            var FBOTINOneReason = JsonHelpers.GetValue<string>(entity, "FBOTINOneReason");
            var FBOTINOneReasonExplanation = JsonHelpers.GetValue<string>(entity, "FBOTINOneReasonExplanation");
            // Free-text relationship value. It goes through the same emptiness and length tests as
            // the other strings, with no list of allowed values.
            var FBORelationshipToThePolicyholder = JsonHelpers.GetValue<string>(entity, "FBORelationshipToThePolicyholder");
            // Legal representatives come in four numbered groups per owner, each with the same
            // eight members: surname, first name, street and number, postcode and town, country,
            // date of birth, nationality and shareholding. The groups differ only in the word
            // First, Second, Third or Forth inside the key.
            var FBOFirstLegalRepresentativeSurname = JsonHelpers.GetValue<string>(entity, "FBOFirstLegalRepresentativeSurname");
            var FBOFirstLegalRepresentativeFirstName = JsonHelpers.GetValue<string>(entity, "FBOFirstLegalRepresentativeFirstName");
            var FBOFirstLegalRepresentativeStreetNameAndNumber = JsonHelpers.GetValue<string>(entity, "FBOFirstLegalRepresentativeStreetNameAndNumber");
            var FBOFirstLegalRepresentativePostcodeAndTownOrCity = JsonHelpers.GetValue<string>(entity, "FBOFirstLegalRepresentativePostcodeAndTownOrCity");
            var FBOFirstLegalRepresentativeCountry = JsonHelpers.GetValue<string>(entity, "FBOFirstLegalRepresentativeCountry");
            var FBOFirstLegalRepresentativeDateOfBirth = JsonHelpers.GetValue<DateTime>(entity, "FBOFirstLegalRepresentativeDateOfBirth");
            var FBOFirstLegalRepresentativeNationality = JsonHelpers.GetValue<string>(entity, "FBOFirstLegalRepresentativeNationality");
            // Shareholding is read as text, so below it is only tested for presence and by the
            // length helper; no numeric range or percentage total is checked anywhere in this
            // method.
            var FBOFirstLegalRepresentativeShareholding = JsonHelpers.GetValue<string>(entity, "FBOFirstLegalRepresentativeShareholding");
            // A string flag, not a bool. Only the exact value "YES" opens the second
            // representative's checks, so "Yes", "yes" or "Y" all behave like "NO".
            var FBOAddSecondLegalRepresentative = JsonHelpers.GetValue<string>(entity, "FBOAddSecondLegalRepresentative");
            var FBOSecondLegalRepresentativeSurname = JsonHelpers.GetValue<string>(entity, "FBOSecondLegalRepresentativeSurname");
            var FBOSecondLegalRepresentativeFirstName = JsonHelpers.GetValue<string>(entity, "FBOSecondLegalRepresentativeFirstName");
            var FBOSecondLegalRepresentativeStreetNameAndNumber = JsonHelpers.GetValue<string>(entity, "FBOSecondLegalRepresentativeStreetNameAndNumber");
            var FBOSecondLegalRepresentativePostcodeAndTownOrCity = JsonHelpers.GetValue<string>(entity, "FBOSecondLegalRepresentativePostcodeAndTownOrCity");
            var FBOSecondLegalRepresentativeCountry = JsonHelpers.GetValue<string>(entity, "FBOSecondLegalRepresentativeCountry");
            var FBOSecondLegalRepresentativeDateOfBirth = JsonHelpers.GetValue<DateTime>(entity, "FBOSecondLegalRepresentativeDateOfBirth");
            var FBOSecondLegalRepresentativeNationality = JsonHelpers.GetValue<string>(entity, "FBOSecondLegalRepresentativeNationality");
            var FBOSecondLegalRepresentativeShareholding = JsonHelpers.GetValue<string>(entity, "FBOSecondLegalRepresentativeShareholding");
            // The third-representative flag, compared below against "YES" in the same
            // case-sensitive way as the second.
            var FBOAddThirdLegalRepresentative = JsonHelpers.GetValue<string>(entity, "FBOAddThirdLegalRepresentative");
            var FBOThirdLegalRepresentativeSurname = JsonHelpers.GetValue<string>(entity, "FBOThirdLegalRepresentativeSurname");
            var FBOThirdLegalRepresentativeFirstName = JsonHelpers.GetValue<string>(entity, "FBOThirdLegalRepresentativeFirstName");
            var FBOThirdLegalRepresentativeStreetNameAndNumber = JsonHelpers.GetValue<string>(entity, "FBOThirdLegalRepresentativeStreetNameAndNumber");
            var FBOThirdLegalRepresentativePostcodeAndTownOrCity = JsonHelpers.GetValue<string>(entity, "FBOThirdLegalRepresentativePostcodeAndTownOrCity");
            var FBOThirdLegalRepresentativeCountry = JsonHelpers.GetValue<string>(entity, "FBOThirdLegalRepresentativeCountry");
            var FBOThirdLegalRepresentativeDateOfBirth = JsonHelpers.GetValue<DateTime>(entity, "FBOThirdLegalRepresentativeDateOfBirth");
            var FBOThirdLegalRepresentativeNationality = JsonHelpers.GetValue<string>(entity, "FBOThirdLegalRepresentativeNationality");
            var FBOThirdLegalRepresentativeShareholding = JsonHelpers.GetValue<string>(entity, "FBOThirdLegalRepresentativeShareholding");
            // The fourth-representative flag; it is the last link in the first owner's
            // representative chain, and no fifth group is read or checked.
            var FBOAddForthLegalRepresentative = JsonHelpers.GetValue<string>(entity, "FBOAddForthLegalRepresentative");
            var FBOForthLegalRepresentativeSurname = JsonHelpers.GetValue<string>(entity, "FBOForthLegalRepresentativeSurname");
            var FBOForthLegalRepresentativeFirstName = JsonHelpers.GetValue<string>(entity, "FBOForthLegalRepresentativeFirstName");
            var FBOForthLegalRepresentativeStreetNameAndNumber = JsonHelpers.GetValue<string>(entity, "FBOForthLegalRepresentativeStreetNameAndNumber");
            var FBOForthLegalRepresentativePostcodeAndTownOrCity = JsonHelpers.GetValue<string>(entity, "FBOForthLegalRepresentativePostcodeAndTownOrCity");
            var FBOForthLegalRepresentativeCountry = JsonHelpers.GetValue<string>(entity, "FBOForthLegalRepresentativeCountry");
            var FBOForthLegalRepresentativeDateOfBirth = JsonHelpers.GetValue<DateTime>(entity, "FBOForthLegalRepresentativeDateOfBirth");
            var FBOForthLegalRepresentativeNationality = JsonHelpers.GetValue<string>(entity, "FBOForthLegalRepresentativeNationality");
            var FBOForthLegalRepresentativeShareholding = JsonHelpers.GetValue<string>(entity, "FBOForthLegalRepresentativeShareholding");
            // Decides whether the second owner exists. It is itself required on every call, and
            // only the exact value "YES" opens both the second owner's checks and the question of
            // a third owner.
            var AddSecondBeneficialOwner = JsonHelpers.GetValue<string>(entity, "AddSecondBeneficialOwner");
            // The second owner's keys repeat the first owner's layout with the prefix SBO, so a
            // new field added to one owner has to be added by hand to each of the four prefixes,
            // both in these reads and in the checks.
            var SBOTitle = JsonHelpers.GetValue<string>(entity, "SBOTitle");
            var SBOOtherTitle = JsonHelpers.GetValue<string>(entity, "SBOOtherTitle");
            var SBOOtherSurname = JsonHelpers.GetValue<string>(entity, "SBOOtherSurname");
            // Same role as the first owner's flag: true removes the first-name requirement for the
            // second owner.
            var IsSBOOtherFirstNameApplicable = JsonHelpers.GetValue<bool>(entity, "IsSBOOtherFirstNameApplicable");
            var SBOOtherFirstName = JsonHelpers.GetValue<string>(entity, "SBOOtherFirstName");
            var SBOOtherStreet = JsonHelpers.GetValue<string>(entity, "SBOOtherStreet");
            var SBOOtherPostcode = JsonHelpers.GetValue<string>(entity, "SBOOtherPostcode");
            var SBOOtherCountry = JsonHelpers.GetValue<string>(entity, "SBOOtherCountry");
            // Passed unchanged to IsValidDateOfBirth further down, exactly like the first owner's
            // date.
            var SBOOtherDateOfBirth = JsonHelpers.GetValue<DateTime>(entity, "SBOOtherDateOfBirth");
            var SBOOtherBirthPlace = JsonHelpers.GetValue<string>(entity, "SBOOtherBirthPlace");
            var SBOOtherNationality = JsonHelpers.GetValue<string>(entity, "SBOOtherNationality");
            var SBOOtherOccupation = JsonHelpers.GetValue<string>(entity, "SBOOtherOccupation");
            var SBOOtherPassportNumber = JsonHelpers.GetValue<string>(entity, "SBOOtherPassportNumber");
            var SBOTINOneCountry = JsonHelpers.GetValue<string>(entity, "SBOTINOneCountry");
            var SBOTINOne = JsonHelpers.GetValue<string>(entity, "SBOTINOne");
            // The second owner's TIN reason; like the first owner's, only "UNABLE_TO_OBTAIN_TIN"
            // makes an explanation required.
            var SBOTINOneReason = JsonHelpers.GetValue<string>(entity, "SBOTINOneReason");
            var SBOTINOneReasonExplanation = JsonHelpers.GetValue<string>(entity, "SBOTINOneReasonExplanation");
            var SBORelationshipToThePolicyholder = JsonHelpers.GetValue<string>(entity, "SBORelationshipToThePolicyholder");
            var SBOFirstLegalRepresentativeSurname = JsonHelpers.GetValue<string>(entity, "SBOFirstLegalRepresentativeSurname");
            var SBOFirstLegalRepresentativeFirstName = JsonHelpers.GetValue<string>(entity, "SBOFirstLegalRepresentativeFirstName");
            var SBOFirstLegalRepresentativeStreetNameAndNumber = JsonHelpers.GetValue<string>(entity, "SBOFirstLegalRepresentativeStreetNameAndNumber");
            var SBOFirstLegalRepresentativePostcodeAndTownOrCity = JsonHelpers.GetValue<string>(entity, "SBOFirstLegalRepresentativePostcodeAndTownOrCity");
            var SBOFirstLegalRepresentativeCountry = JsonHelpers.GetValue<string>(entity, "SBOFirstLegalRepresentativeCountry");
            var SBOFirstLegalRepresentativeDateOfBirth = JsonHelpers.GetValue<DateTime>(entity, "SBOFirstLegalRepresentativeDateOfBirth");
            var SBOFirstLegalRepresentativeNationality = JsonHelpers.GetValue<string>(entity, "SBOFirstLegalRepresentativeNationality");
            var SBOFirstLegalRepresentativeShareholding = JsonHelpers.GetValue<string>(entity, "SBOFirstLegalRepresentativeShareholding");
            // Opens the second owner's second-representative group when it equals "YES"; it is
            // itself required only once the first representative is required.
            var SBOAddSecondLegalRepresentative = JsonHelpers.GetValue<string>(entity, "SBOAddSecondLegalRepresentative");
            var SBOSecondLegalRepresentativeSurname = JsonHelpers.GetValue<string>(entity, "SBOSecondLegalRepresentativeSurname");
            var SBOSecondLegalRepresentativeFirstName = JsonHelpers.GetValue<string>(entity, "SBOSecondLegalRepresentativeFirstName");
            var SBOSecondLegalRepresentativeStreetNameAndNumber = JsonHelpers.GetValue<string>(entity, "SBOSecondLegalRepresentativeStreetNameAndNumber");
            var SBOSecondLegalRepresentativePostcodeAndTownOrCity = JsonHelpers.GetValue<string>(entity, "SBOSecondLegalRepresentativePostcodeAndTownOrCity");
            var SBOSecondLegalRepresentativeCountry = JsonHelpers.GetValue<string>(entity, "SBOSecondLegalRepresentativeCountry");
            var SBOSecondLegalRepresentativeDateOfBirth = JsonHelpers.GetValue<DateTime>(entity, "SBOSecondLegalRepresentativeDateOfBirth");
            var SBOSecondLegalRepresentativeNationality = JsonHelpers.GetValue<string>(entity, "SBOSecondLegalRepresentativeNationality");
            var SBOSecondLegalRepresentativeShareholding = JsonHelpers.GetValue<string>(entity, "SBOSecondLegalRepresentativeShareholding");
            // Opens the second owner's third representative group when it is "YES".
            var SBOAddThirdLegalRepresentative = JsonHelpers.GetValue<string>(entity, "SBOAddThirdLegalRepresentative");
            var SBOThirdLegalRepresentativeSurname = JsonHelpers.GetValue<string>(entity, "SBOThirdLegalRepresentativeSurname");
            var SBOThirdLegalRepresentativeFirstName = JsonHelpers.GetValue<string>(entity, "SBOThirdLegalRepresentativeFirstName");
            var SBOThirdLegalRepresentativeStreetNameAndNumber = JsonHelpers.GetValue<string>(entity, "SBOThirdLegalRepresentativeStreetNameAndNumber");
            var SBOThirdLegalRepresentativePostcodeAndTownOrCity = JsonHelpers.GetValue<string>(entity, "SBOThirdLegalRepresentativePostcodeAndTownOrCity");
            var SBOThirdLegalRepresentativeCountry = JsonHelpers.GetValue<string>(entity, "SBOThirdLegalRepresentativeCountry");
            var SBOThirdLegalRepresentativeDateOfBirth = JsonHelpers.GetValue<DateTime>(entity, "SBOThirdLegalRepresentativeDateOfBirth");
            var SBOThirdLegalRepresentativeNationality = JsonHelpers.GetValue<string>(entity, "SBOThirdLegalRepresentativeNationality");
            var SBOThirdLegalRepresentativeShareholding = JsonHelpers.GetValue<string>(entity, "SBOThirdLegalRepresentativeShareholding");
            // Opens the second owner's fourth representative group when it is "YES".
            var SBOAddForthLegalRepresentative = JsonHelpers.GetValue<string>(entity, "SBOAddForthLegalRepresentative");
            var SBOForthLegalRepresentativeSurname = JsonHelpers.GetValue<string>(entity, "SBOForthLegalRepresentativeSurname");
            var SBOForthLegalRepresentativeFirstName = JsonHelpers.GetValue<string>(entity, "SBOForthLegalRepresentativeFirstName");
            var SBOForthLegalRepresentativeStreetNameAndNumber = JsonHelpers.GetValue<string>(entity, "SBOForthLegalRepresentativeStreetNameAndNumber");
            var SBOForthLegalRepresentativePostcodeAndTownOrCity = JsonHelpers.GetValue<string>(entity, "SBOForthLegalRepresentativePostcodeAndTownOrCity");
            var SBOForthLegalRepresentativeCountry = JsonHelpers.GetValue<string>(entity, "SBOForthLegalRepresentativeCountry");
            var SBOForthLegalRepresentativeDateOfBirth = JsonHelpers.GetValue<DateTime>(entity, "SBOForthLegalRepresentativeDateOfBirth");
            var SBOForthLegalRepresentativeNationality = JsonHelpers.GetValue<string>(entity, "SBOForthLegalRepresentativeNationality");
            var SBOForthLegalRepresentativeShareholding = JsonHelpers.GetValue<string>(entity, "SBOForthLegalRepresentativeShareholding");
            // Decides whether a third owner exists. It is only demanded when
            // AddSecondBeneficialOwner is "YES", so a value stored here while the second owner is
            // absent is never looked at.
            var AddThirdBeneficialOwner = JsonHelpers.GetValue<string>(entity, "AddThirdBeneficialOwner");
            // The third owner's keys use the prefix TBO and otherwise match the first two owners'
            // layout field for field.
            var TBOTitle = JsonHelpers.GetValue<string>(entity, "TBOTitle");
            var TBOOtherTitle = JsonHelpers.GetValue<string>(entity, "TBOOtherTitle");
            var TBOOtherSurname = JsonHelpers.GetValue<string>(entity, "TBOOtherSurname");
            // True removes the first-name requirement for the third owner.
            var IsTBOOtherFirstNameApplicable = JsonHelpers.GetValue<bool>(entity, "IsTBOOtherFirstNameApplicable");
            var TBOOtherFirstName = JsonHelpers.GetValue<string>(entity, "TBOOtherFirstName");
            var TBOOtherStreet = JsonHelpers.GetValue<string>(entity, "TBOOtherStreet");
            var TBOOtherPostcode = JsonHelpers.GetValue<string>(entity, "TBOOtherPostcode");
            var TBOOtherCountry = JsonHelpers.GetValue<string>(entity, "TBOOtherCountry");
            var TBOOtherDateOfBirth = JsonHelpers.GetValue<DateTime>(entity, "TBOOtherDateOfBirth");
            var TBOOtherBirthPlace = JsonHelpers.GetValue<string>(entity, "TBOOtherBirthPlace");
            var TBOOtherNationality = JsonHelpers.GetValue<string>(entity, "TBOOtherNationality");
            var TBOOtherOccupation = JsonHelpers.GetValue<string>(entity, "TBOOtherOccupation");
            var TBOOtherPassportNumber = JsonHelpers.GetValue<string>(entity, "TBOOtherPassportNumber");
            var TBOTINOneCountry = JsonHelpers.GetValue<string>(entity, "TBOTINOneCountry");
            var TBOTINOne = JsonHelpers.GetValue<string>(entity, "TBOTINOne");
            var TBOTINOneReason = JsonHelpers.GetValue<string>(entity, "TBOTINOneReason");
            var TBOTINOneReasonExplanation = JsonHelpers.GetValue<string>(entity, "TBOTINOneReasonExplanation");
            // Required for the third owner whenever its title is "OTHERS", with no fixed set of
            // allowed values.
            var TBORelationshipToThePolicyholder = JsonHelpers.GetValue<string>(entity, "TBORelationshipToThePolicyholder");
            var TBOFirstLegalRepresentativeSurname = JsonHelpers.GetValue<string>(entity, "TBOFirstLegalRepresentativeSurname");
            var TBOFirstLegalRepresentativeFirstName = JsonHelpers.GetValue<string>(entity, "TBOFirstLegalRepresentativeFirstName");
            var TBOFirstLegalRepresentativeStreetNameAndNumber = JsonHelpers.GetValue<string>(entity, "TBOFirstLegalRepresentativeStreetNameAndNumber");
            var TBOFirstLegalRepresentativePostcodeAndTownOrCity = JsonHelpers.GetValue<string>(entity, "TBOFirstLegalRepresentativePostcodeAndTownOrCity");
            var TBOFirstLegalRepresentativeCountry = JsonHelpers.GetValue<string>(entity, "TBOFirstLegalRepresentativeCountry");
            var TBOFirstLegalRepresentativeDateOfBirth = JsonHelpers.GetValue<DateTime>(entity, "TBOFirstLegalRepresentativeDateOfBirth");
            var TBOFirstLegalRepresentativeNationality = JsonHelpers.GetValue<string>(entity, "TBOFirstLegalRepresentativeNationality");
            var TBOFirstLegalRepresentativeShareholding = JsonHelpers.GetValue<string>(entity, "TBOFirstLegalRepresentativeShareholding");
            // Opens the third owner's second representative group; below, this flag is only
            // honoured together with the other-title value "LE".
            var TBOAddSecondLegalRepresentative = JsonHelpers.GetValue<string>(entity, "TBOAddSecondLegalRepresentative");
            var TBOSecondLegalRepresentativeSurname = JsonHelpers.GetValue<string>(entity, "TBOSecondLegalRepresentativeSurname");
            var TBOSecondLegalRepresentativeFirstName = JsonHelpers.GetValue<string>(entity, "TBOSecondLegalRepresentativeFirstName");
            var TBOSecondLegalRepresentativeStreetNameAndNumber = JsonHelpers.GetValue<string>(entity, "TBOSecondLegalRepresentativeStreetNameAndNumber");
            var TBOSecondLegalRepresentativePostcodeAndTownOrCity = JsonHelpers.GetValue<string>(entity, "TBOSecondLegalRepresentativePostcodeAndTownOrCity");
            var TBOSecondLegalRepresentativeCountry = JsonHelpers.GetValue<string>(entity, "TBOSecondLegalRepresentativeCountry");
            var TBOSecondLegalRepresentativeDateOfBirth = JsonHelpers.GetValue<DateTime>(entity, "TBOSecondLegalRepresentativeDateOfBirth");
            var TBOSecondLegalRepresentativeNationality = JsonHelpers.GetValue<string>(entity, "TBOSecondLegalRepresentativeNationality");
            var TBOSecondLegalRepresentativeShareholding = JsonHelpers.GetValue<string>(entity, "TBOSecondLegalRepresentativeShareholding");
            var TBOAddThirdLegalRepresentative = JsonHelpers.GetValue<string>(entity, "TBOAddThirdLegalRepresentative");
            var TBOThirdLegalRepresentativeSurname = JsonHelpers.GetValue<string>(entity, "TBOThirdLegalRepresentativeSurname");
            var TBOThirdLegalRepresentativeFirstName = JsonHelpers.GetValue<string>(entity, "TBOThirdLegalRepresentativeFirstName");
            var TBOThirdLegalRepresentativeStreetNameAndNumber = JsonHelpers.GetValue<string>(entity, "TBOThirdLegalRepresentativeStreetNameAndNumber");
            var TBOThirdLegalRepresentativePostcodeAndTownOrCity = JsonHelpers.GetValue<string>(entity, "TBOThirdLegalRepresentativePostcodeAndTownOrCity");
            var TBOThirdLegalRepresentativeCountry = JsonHelpers.GetValue<string>(entity, "TBOThirdLegalRepresentativeCountry");
            var TBOThirdLegalRepresentativeDateOfBirth = JsonHelpers.GetValue<DateTime>(entity, "TBOThirdLegalRepresentativeDateOfBirth");
            var TBOThirdLegalRepresentativeNationality = JsonHelpers.GetValue<string>(entity, "TBOThirdLegalRepresentativeNationality");
            var TBOThirdLegalRepresentativeShareholding = JsonHelpers.GetValue<string>(entity, "TBOThirdLegalRepresentativeShareholding");
            // Opens the third owner's fourth representative group when it is "YES".
            var TBOAddForthLegalRepresentative = JsonHelpers.GetValue<string>(entity, "TBOAddForthLegalRepresentative");
            var TBOForthLegalRepresentativeSurname = JsonHelpers.GetValue<string>(entity, "TBOForthLegalRepresentativeSurname");
            var TBOForthLegalRepresentativeFirstName = JsonHelpers.GetValue<string>(entity, "TBOForthLegalRepresentativeFirstName");
            var TBOForthLegalRepresentativeStreetNameAndNumber = JsonHelpers.GetValue<string>(entity, "TBOForthLegalRepresentativeStreetNameAndNumber");
            var TBOForthLegalRepresentativePostcodeAndTownOrCity = JsonHelpers.GetValue<string>(entity, "TBOForthLegalRepresentativePostcodeAndTownOrCity");
            var TBOForthLegalRepresentativeCountry = JsonHelpers.GetValue<string>(entity, "TBOForthLegalRepresentativeCountry");
            var TBOForthLegalRepresentativeDateOfBirth = JsonHelpers.GetValue<DateTime>(entity, "TBOForthLegalRepresentativeDateOfBirth");
            var TBOForthLegalRepresentativeNationality = JsonHelpers.GetValue<string>(entity, "TBOForthLegalRepresentativeNationality");
            var TBOForthLegalRepresentativeShareholding = JsonHelpers.GetValue<string>(entity, "TBOForthLegalRepresentativeShareholding");
            // Decides whether a fourth owner exists. It is only demanded when both earlier owner
            // flags are "YES", and no fifth owner is read or checked.
            var AddForthBeneficialOwner = JsonHelpers.GetValue<string>(entity, "AddForthBeneficialOwner");
            // The fourth owner's keys use the prefix FrthBO, while its Add flags keep the word
            // Forth, so both spellings must be matched exactly when keys are added or renamed.
            var FrthBOTitle = JsonHelpers.GetValue<string>(entity, "FrthBOTitle");
            var FrthBOOtherTitle = JsonHelpers.GetValue<string>(entity, "FrthBOOtherTitle");
            var FrthBOOtherSurname = JsonHelpers.GetValue<string>(entity, "FrthBOOtherSurname");
            var FrthBOOtherFirstName = JsonHelpers.GetValue<string>(entity, "FrthBOOtherFirstName");
            // The fourth owner's first-name flag is read after the first name itself; the checks
            // below use both in the same way as for the other owners.
            var IsFrthBOOtherFirstNameApplicable = JsonHelpers.GetValue<bool>(entity, "IsFrthBOOtherFirstNameApplicable");
            var FrthBOOtherStreet = JsonHelpers.GetValue<string>(entity, "FrthBOOtherStreet");
            var FrthBOOtherPostcode = JsonHelpers.GetValue<string>(entity, "FrthBOOtherPostcode");
            var FrthBOOtherCountry = JsonHelpers.GetValue<string>(entity, "FrthBOOtherCountry");
            var FrthBOOtherDateOfBirth = JsonHelpers.GetValue<DateTime>(entity, "FrthBOOtherDateOfBirth");
            var FrthBOOtherBirthPlace = JsonHelpers.GetValue<string>(entity, "FrthBOOtherBirthPlace");
            var FrthBOOtherNationality = JsonHelpers.GetValue<string>(entity, "FrthBOOtherNationality");
            var FrthBOOtherOccupation = JsonHelpers.GetValue<string>(entity, "FrthBOOtherOccupation");
            var FrthBOOtherPassportNumber = JsonHelpers.GetValue<string>(entity, "FrthBOOtherPassportNumber");
            // The fourth owner's TIN set, required once its title is "OTHERS", with the same
            // explanation rule as the other owners.
            var FrthBOTINOneCountry = JsonHelpers.GetValue<string>(entity, "FrthBOTINOneCountry");
            var FrthBOTINOne = JsonHelpers.GetValue<string>(entity, "FrthBOTINOne");
            var FrthBOTINOneReason = JsonHelpers.GetValue<string>(entity, "FrthBOTINOneReason");
            var FrthBOTINOneReasonExplanation = JsonHelpers.GetValue<string>(entity, "FrthBOTINOneReasonExplanation");
            var FrthBORelationshipToThePolicyholder = JsonHelpers.GetValue<string>(entity, "FrthBORelationshipToThePolicyholder");
            var FrthBOFirstLegalRepresentativeSurname = JsonHelpers.GetValue<string>(entity, "FrthBOFirstLegalRepresentativeSurname");
            var FrthBOFirstLegalRepresentativeFirstName = JsonHelpers.GetValue<string>(entity, "FrthBOFirstLegalRepresentativeFirstName");
            var FrthBOFirstLegalRepresentativeStreetNameAndNumber = JsonHelpers.GetValue<string>(entity, "FrthBOFirstLegalRepresentativeStreetNameAndNumber");
            var FrthBOFirstLegalRepresentativePostcodeAndTownOrCity = JsonHelpers.GetValue<string>(entity, "FrthBOFirstLegalRepresentativePostcodeAndTownOrCity");
            var FrthBOFirstLegalRepresentativeCountry = JsonHelpers.GetValue<string>(entity, "FrthBOFirstLegalRepresentativeCountry");
            var FrthBOFirstLegalRepresentativeDateOfBirth = JsonHelpers.GetValue<DateTime>(entity, "FrthBOFirstLegalRepresentativeDateOfBirth");
            var FrthBOFirstLegalRepresentativeNationality = JsonHelpers.GetValue<string>(entity, "FrthBOFirstLegalRepresentativeNationality");
            var FrthBOFirstLegalRepresentativeShareholding = JsonHelpers.GetValue<string>(entity, "FrthBOFirstLegalRepresentativeShareholding");
            // Opens the fourth owner's second representative group when it equals "YES".
            var FrthBOAddSecondLegalRepresentative = JsonHelpers.GetValue<string>(entity, "FrthBOAddSecondLegalRepresentative");
            var FrthBOSecondLegalRepresentativeSurname = JsonHelpers.GetValue<string>(entity, "FrthBOSecondLegalRepresentativeSurname");
            var FrthBOSecondLegalRepresentativeFirstName = JsonHelpers.GetValue<string>(entity, "FrthBOSecondLegalRepresentativeFirstName");
            var FrthBOSecondLegalRepresentativeStreetNameAndNumber = JsonHelpers.GetValue<string>(entity, "FrthBOSecondLegalRepresentativeStreetNameAndNumber");
            var FrthBOSecondLegalRepresentativePostcodeAndTownOrCity = JsonHelpers.GetValue<string>(entity, "FrthBOSecondLegalRepresentativePostcodeAndTownOrCity");
            var FrthBOSecondLegalRepresentativeCountry = JsonHelpers.GetValue<string>(entity, "FrthBOSecondLegalRepresentativeCountry");
            var FrthBOSecondLegalRepresentativeDateOfBirth = JsonHelpers.GetValue<DateTime>(entity, "FrthBOSecondLegalRepresentativeDateOfBirth");
            var FrthBOSecondLegalRepresentativeNationality = JsonHelpers.GetValue<string>(entity, "FrthBOSecondLegalRepresentativeNationality");
            var FrthBOSecondLegalRepresentativeShareholding = JsonHelpers.GetValue<string>(entity, "FrthBOSecondLegalRepresentativeShareholding");
            var FrthBOAddThirdLegalRepresentative = JsonHelpers.GetValue<string>(entity, "FrthBOAddThirdLegalRepresentative");
            var FrthBOThirdLegalRepresentativeSurname = JsonHelpers.GetValue<string>(entity, "FrthBOThirdLegalRepresentativeSurname");
            var FrthBOThirdLegalRepresentativeFirstName = JsonHelpers.GetValue<string>(entity, "FrthBOThirdLegalRepresentativeFirstName");
            var FrthBOThirdLegalRepresentativeStreetNameAndNumber = JsonHelpers.GetValue<string>(entity, "FrthBOThirdLegalRepresentativeStreetNameAndNumber");
            var FrthBOThirdLegalRepresentativePostcodeAndTownOrCity = JsonHelpers.GetValue<string>(entity, "FrthBOThirdLegalRepresentativePostcodeAndTownOrCity");
            var FrthBOThirdLegalRepresentativeCountry = JsonHelpers.GetValue<string>(entity, "FrthBOThirdLegalRepresentativeCountry");
            var FrthBOThirdLegalRepresentativeDateOfBirth = JsonHelpers.GetValue<DateTime>(entity, "FrthBOThirdLegalRepresentativeDateOfBirth");
            var FrthBOThirdLegalRepresentativeNationality = JsonHelpers.GetValue<string>(entity, "FrthBOThirdLegalRepresentativeNationality");
            var FrthBOThirdLegalRepresentativeShareholding = JsonHelpers.GetValue<string>(entity, "FrthBOThirdLegalRepresentativeShareholding");
            // Opens the fourth owner's fourth representative group when it equals "YES".
            var FrthBOAddForthLegalRepresentative = JsonHelpers.GetValue<string>(entity, "FrthBOAddForthLegalRepresentative");
            var FrthBOForthLegalRepresentativeSurname = JsonHelpers.GetValue<string>(entity, "FrthBOForthLegalRepresentativeSurname");
            var FrthBOForthLegalRepresentativeFirstName = JsonHelpers.GetValue<string>(entity, "FrthBOForthLegalRepresentativeFirstName");
            var FrthBOForthLegalRepresentativeStreetNameAndNumber = JsonHelpers.GetValue<string>(entity, "FrthBOForthLegalRepresentativeStreetNameAndNumber");
            var FrthBOForthLegalRepresentativePostcodeAndTownOrCity = JsonHelpers.GetValue<string>(entity, "FrthBOForthLegalRepresentativePostcodeAndTownOrCity");
            var FrthBOForthLegalRepresentativeCountry = JsonHelpers.GetValue<string>(entity, "FrthBOForthLegalRepresentativeCountry");
            var FrthBOForthLegalRepresentativeDateOfBirth = JsonHelpers.GetValue<DateTime>(entity, "FrthBOForthLegalRepresentativeDateOfBirth");
            var FrthBOForthLegalRepresentativeNationality = JsonHelpers.GetValue<string>(entity, "FrthBOForthLegalRepresentativeNationality");
            var FrthBOForthLegalRepresentativeShareholding = JsonHelpers.GetValue<string>(entity, "FrthBOForthLegalRepresentativeShareholding");


            // The first owner's title is checked unconditionally, so every entity must carry one
            // even when no other owner is added. The || short-circuits, so IsTextLengthValid is
            // never handed a null or empty title.
            if (string.IsNullOrEmpty(FBOTitle)|| !ValidatorHelpers.IsTextLengthValid(FBOTitle))
            {
                // Every failure carries the same message, so the property name passed as the first
                // argument is the only way a caller can tell failures apart; it matches the key
                // read above.
                failures.Add(new ValidationFailure("FBOTitle", "Validation failed."));
            }
            // Comparison is ordinal and case-sensitive, so only upper-case "OTHERS" unlocks the
            // detailed first-owner checks. An empty title has already failed above and, since it
            // never equals "OTHERS", it also skips all the detail blocks gated on that value.
            if(FBOTitle=="OTHERS")
            {
                // The other-title value matters twice: it must be present and length-valid here,
                // and its exact value "LE" later decides whether the first legal representative is
                // required.
                if (string.IsNullOrEmpty(FBOOtherTitle) || !ValidatorHelpers.IsTextLengthValid(FBOOtherTitle))
                {
                    failures.Add(new ValidationFailure("FBOOtherTitle", "Validation failed."));
                }
            }
            // Each field has its own block repeating the title test, so a single field's rule can
            // be changed or removed without touching its neighbours.
            if (FBOTitle == "OTHERS")
            {
                // Surname is mandatory for an "OTHERS" first owner whatever the first-name flag
                // says.
                if (string.IsNullOrEmpty(FBOOtherSurname) || !ValidatorHelpers.IsTextLengthValid(FBOOtherSurname))
                {
                    failures.Add(new ValidationFailure("FBOOtherSurname", "Validation failed."));
                }
            }
            // Worked example: title "OTHERS", flag false and an empty first name add
            // FBOOtherFirstName; with the flag true the same empty name adds nothing. For any
            // other title the flag is not consulted at all.
            if (FBOTitle == "OTHERS" && !IsFBOOtherFirstNameApplicable)
            {
                if (string.IsNullOrEmpty(FBOOtherFirstName) || !ValidatorHelpers.IsTextLengthValid(FBOOtherFirstName))
                {
                    failures.Add(new ValidationFailure("FBOOtherFirstName", "Validation failed."));
                }
            }
            // Street is required for an "OTHERS" first owner; it passes through the same two tests
            // as every other required text field.
            if (FBOTitle == "OTHERS")
            {
                if (string.IsNullOrEmpty(FBOOtherStreet) || !ValidatorHelpers.IsTextLengthValid(FBOOtherStreet))
                {
                    failures.Add(new ValidationFailure("FBOOtherStreet", "Validation failed."));
                }
            }
            // Postcode is checked only for presence and by the length helper; no format or
            // country-specific pattern is applied.
            if (FBOTitle == "OTHERS")
            {
                if (string.IsNullOrEmpty(FBOOtherPostcode) || !ValidatorHelpers.IsTextLengthValid(FBOOtherPostcode))
                {
                    failures.Add(new ValidationFailure("FBOOtherPostcode", "Validation failed."));
                }
            }
            // Country is stored as text and is not compared against any list here, only tested for
            // emptiness and length.
            if (FBOTitle == "OTHERS")
            {
                if (string.IsNullOrEmpty(FBOOtherCountry) || !ValidatorHelpers.IsTextLengthValid(FBOOtherCountry))
                {
                    failures.Add(new ValidationFailure("FBOOtherCountry", "Validation failed."));
                }
            }
            // There is no emptiness test for a date; the DateTime from GetValue goes straight to
            // IsValidDateOfBirth, and a false result records FBOOtherDateOfBirth under the same
            // "OTHERS" condition as the text fields.
            if (FBOTitle == "OTHERS" && !ValidatorHelpers.IsValidDateOfBirth(FBOOtherDateOfBirth))
            {
                failures.Add(new ValidationFailure("FBOOtherDateOfBirth", "Validation failed."));
            }
            // Birthplace is required for an "OTHERS" first owner and is tested like the other
            // free-text fields.
            if (FBOTitle == "OTHERS")
            {
                if (string.IsNullOrEmpty(FBOOtherBirthPlace) || !ValidatorHelpers.IsTextLengthValid(FBOOtherBirthPlace))
                {
                    failures.Add(new ValidationFailure("FBOOtherBirthPlace", "Validation failed."));
                }
            }
            // Nationality is required once the title is "OTHERS" and is only tested for presence
            // and length.
            if (FBOTitle == "OTHERS")
            {
                if (string.IsNullOrEmpty(FBOOtherNationality) || !ValidatorHelpers.IsTextLengthValid(FBOOtherNationality))
                {
                    failures.Add(new ValidationFailure("FBOOtherNationality", "Validation failed."));
                }
            }
            // Occupation is required once the title is "OTHERS", again with only the presence and
            // length tests.
            if (FBOTitle == "OTHERS")
            {
                if (string.IsNullOrEmpty(FBOOtherOccupation) || !ValidatorHelpers.IsTextLengthValid(FBOOtherOccupation))
                {
                    failures.Add(new ValidationFailure("FBOOtherOccupation", "Validation failed."));
                }
            }
            if (FBOTitle == "OTHERS" && FBOTitle == "OTHERS" && AddSecondBeneficialOwner == "YES" && AddSecondBeneficialOwner == "YES" && AddSecondBeneficialOwner == "YES" && AddSecondBeneficialOwner == "YES" && AddSecondBeneficialOwner == "YES" && AddSecondBeneficialOwner == "YES" && SBOTitle == "OTHERS" && SBOTitle == "OTHERS" && AddThirdBeneficialOwner == "YES" && AddThirdBeneficialOwner == "YES" && AddThirdBeneficialOwner == "YES" && AddThirdBeneficialOwner == "YES" && TBOTitle == "OTHERS" && TBOTitle == "OTHERS" && AddForthBeneficialOwner == "YES" && AddForthBeneficialOwner == "YES" && FrthBOTitle == "OTHERS" && FrthBOTitle == "OTHERS")
            {
                if (string.IsNullOrEmpty(FBOOtherPassportNumber) || !ValidatorHelpers.IsTextLengthValid(FBOOtherPassportNumber))
                {
                    failures.Add(new ValidationFailure("FBOOtherPassportNumber", "Validation failed."));
                }
            }
            if (FBOTitle == "OTHERS" && (string.IsNullOrEmpty(FBOOtherPassportNumber) || !ValidatorHelpers.IsTextLengthValid(FBOOtherPassportNumber)))
            {
                failures.Add(new ValidationFailure("FBOOtherPassportNumber", "Validation failed."));
            }
            // The first TIN set starts here; the country, the number and the reason are each
            // required for an "OTHERS" first owner, checked in separate blocks.
            if (FBOTitle == "OTHERS")
            {
                if (string.IsNullOrEmpty(FBOTINOneCountry) || !ValidatorHelpers.IsTextLengthValid(FBOTINOneCountry))
                {
                    failures.Add(new ValidationFailure("FBOTINOneCountry", "Validation failed."));
                }
            }
            // The TIN number is required whenever the title is "OTHERS", regardless of the reason
            // value, so giving a reason does not exempt an empty TIN from this failure.
            if (FBOTitle == "OTHERS")
            {
                if (string.IsNullOrEmpty(FBOTINOne) || !ValidatorHelpers.IsTextLengthValid(FBOTINOne))
                {
                    failures.Add(new ValidationFailure("FBOTINOne", "Validation failed."));
                }
            }
            // The reason is required in its own right; its value is then read by the next block to
            // decide whether an explanation is needed.
            if (FBOTitle == "OTHERS")
            {
                if (string.IsNullOrEmpty(FBOTINOneReason) || !ValidatorHelpers.IsTextLengthValid(FBOTINOneReason))
                {
                    failures.Add(new ValidationFailure("FBOTINOneReason", "Validation failed."));
                }
            }
            // Worked example: title "OTHERS", reason "UNABLE_TO_OBTAIN_TIN" and an empty
            // explanation add FBOTINOneReasonExplanation. An empty reason has already failed above
            // and cannot equal the constant, so this block stays silent in that case.
            if (FBOTitle == "OTHERS" && FBOTINOneReason == "UNABLE_TO_OBTAIN_TIN")
            {
                if (string.IsNullOrEmpty(FBOTINOneReasonExplanation) || !ValidatorHelpers.IsTextLengthValid(FBOTINOneReasonExplanation))
                {
                    failures.Add(new ValidationFailure("FBOTINOneReasonExplanation", "Validation failed."));
                }
            }
            // Relationship to the policyholder is required for an "OTHERS" first owner, with only
            // presence and length tested.
            if (FBOTitle == "OTHERS")
            {
                if (string.IsNullOrEmpty(FBORelationshipToThePolicyholder) || !ValidatorHelpers.IsTextLengthValid(FBORelationshipToThePolicyholder))
                {
                    failures.Add(new ValidationFailure("FBORelationshipToThePolicyholder", "Validation failed."));
                }
            }
            // The first representative is demanded only when the title is "OTHERS" and
            // FBOOtherTitle is exactly "LE". Both parts are needed, so an "LE" value left in
            // FBOOtherTitle has no effect under a different title.
            if (FBOTitle == "OTHERS" && FBOOtherTitle == "LE")
            {
                // Surname is the one name part a representative must always supply; the first name
                // below is optional.
                if (string.IsNullOrEmpty(FBOFirstLegalRepresentativeSurname) || !ValidatorHelpers.IsTextLengthValid(FBOFirstLegalRepresentativeSurname))
                {
                    failures.Add(new ValidationFailure("FBOFirstLegalRepresentativeSurname", "Validation failed."));
                }
            }
            // Representative first names are optional: this block fires only when a value is
            // present and the length helper rejects it, so an empty first name never fails. The &&
            // chain stops before IsTextLengthValid when the value is null or empty.
            if (FBOTitle == "OTHERS" && FBOOtherTitle == "LE" && !string.IsNullOrEmpty(FBOFirstLegalRepresentativeFirstName) && !ValidatorHelpers.IsTextLengthValid(FBOFirstLegalRepresentativeFirstName))
            {
                failures.Add(new ValidationFailure("FBOFirstLegalRepresentativeFirstName", "Validation failed."));
            }
            // Street and number are one combined field for representatives, unlike the owner's
            // separate street and postcode, and are required under the same "LE" condition.
            if (FBOTitle == "OTHERS" && FBOOtherTitle == "LE")
            {
                if (string.IsNullOrEmpty(FBOFirstLegalRepresentativeStreetNameAndNumber) || !ValidatorHelpers.IsTextLengthValid(FBOFirstLegalRepresentativeStreetNameAndNumber))
                {
                    failures.Add(new ValidationFailure("FBOFirstLegalRepresentativeStreetNameAndNumber", "Validation failed."));
                }
            }
            // Postcode and town are likewise one combined field, checked for presence and length.
            if (FBOTitle == "OTHERS" && FBOOtherTitle == "LE")
            {
                if (string.IsNullOrEmpty(FBOFirstLegalRepresentativePostcodeAndTownOrCity) || !ValidatorHelpers.IsTextLengthValid(FBOFirstLegalRepresentativePostcodeAndTownOrCity))
                {
                    failures.Add(new ValidationFailure("FBOFirstLegalRepresentativePostcodeAndTownOrCity", "Validation failed."));
                }
            }
            // Country of the first representative, required under the "LE" condition.
            if (FBOTitle == "OTHERS" && FBOOtherTitle == "LE")
            {
                if (string.IsNullOrEmpty(FBOFirstLegalRepresentativeCountry) || !ValidatorHelpers.IsTextLengthValid(FBOFirstLegalRepresentativeCountry))
                {
                    failures.Add(new ValidationFailure("FBOFirstLegalRepresentativeCountry", "Validation failed."));
                }
            }
            // The representative's date of birth goes straight to IsValidDateOfBirth under the
            // "OTHERS" and "LE" condition, with no separate presence test.
            if (FBOTitle == "OTHERS" && FBOOtherTitle == "LE" && !ValidatorHelpers.IsValidDateOfBirth(FBOFirstLegalRepresentativeDateOfBirth))
            {
                failures.Add(new ValidationFailure("FBOFirstLegalRepresentativeDateOfBirth", "Validation failed."));
            }
            // Nationality of the first representative, required under the "LE" condition.
            if (FBOTitle == "OTHERS" && FBOOtherTitle == "LE")
            {
                if (string.IsNullOrEmpty(FBOFirstLegalRepresentativeNationality) || !ValidatorHelpers.IsTextLengthValid(FBOFirstLegalRepresentativeNationality))
                {
                    failures.Add(new ValidationFailure("FBOFirstLegalRepresentativeNationality", "Validation failed."));
                }
            }
            // Shareholding is required under the "LE" condition but, being text, is only tested
            // for presence and length.
            if (FBOTitle == "OTHERS" && FBOOtherTitle == "LE")
            {
                if (string.IsNullOrEmpty(FBOFirstLegalRepresentativeShareholding) || !ValidatorHelpers.IsTextLengthValid(FBOFirstLegalRepresentativeShareholding))
                {
                    failures.Add(new ValidationFailure("FBOFirstLegalRepresentativeShareholding", "Validation failed."));
                }
            }
            // Once the first representative is required, the question of a second one must be
            // answered. The answer is only tested for presence and length, so any non-empty value
            // other than "YES" is accepted and simply ends the representative chain.
            if (FBOTitle == "OTHERS" && FBOOtherTitle == "LE")
            {
                if (string.IsNullOrEmpty(FBOAddSecondLegalRepresentative) || !ValidatorHelpers.IsTextLengthValid(FBOAddSecondLegalRepresentative))
                {
                    failures.Add(new ValidationFailure("FBOAddSecondLegalRepresentative", "Validation failed."));
                }
            }
            // Worked example: title "OTHERS", FBOAddSecondLegalRepresentative "YES" and an empty
            // surname add FBOSecondLegalRepresentativeSurname; with the flag "NO", all eight
            // second-representative checks and the third-representative question are skipped.
            if (FBOTitle == "OTHERS" && FBOAddSecondLegalRepresentative == "YES")
            {
                if (string.IsNullOrEmpty(FBOSecondLegalRepresentativeSurname) || !ValidatorHelpers.IsTextLengthValid(FBOSecondLegalRepresentativeSurname))
                {
                    failures.Add(new ValidationFailure("FBOSecondLegalRepresentativeSurname", "Validation failed."));
                }
            }
            // Optional like the first representative's first name: only a present value that fails
            // the length helper is reported.
            if (FBOTitle == "OTHERS" && FBOAddSecondLegalRepresentative == "YES" && !string.IsNullOrEmpty(FBOSecondLegalRepresentativeFirstName) && !ValidatorHelpers.IsTextLengthValid(FBOSecondLegalRepresentativeFirstName))
            {
                failures.Add(new ValidationFailure("FBOSecondLegalRepresentativeFirstName", "Validation failed."));
            }
            // Street and number of the second representative, required whenever its block is open.
            if (FBOTitle == "OTHERS" && FBOAddSecondLegalRepresentative == "YES")
            {
                if (string.IsNullOrEmpty(FBOSecondLegalRepresentativeStreetNameAndNumber) || !ValidatorHelpers.IsTextLengthValid(FBOSecondLegalRepresentativeStreetNameAndNumber))
                {
                    failures.Add(new ValidationFailure("FBOSecondLegalRepresentativeStreetNameAndNumber", "Validation failed."));
                }
            }
            // Postcode and town of the second representative, required whenever its block is open.
            if (FBOTitle == "OTHERS" && FBOAddSecondLegalRepresentative == "YES")
            {
                if (string.IsNullOrEmpty(FBOSecondLegalRepresentativePostcodeAndTownOrCity) || !ValidatorHelpers.IsTextLengthValid(FBOSecondLegalRepresentativePostcodeAndTownOrCity))
                {
                    failures.Add(new ValidationFailure("FBOSecondLegalRepresentativePostcodeAndTownOrCity", "Validation failed."));
                }
            }
            // Country of the second representative, required whenever its block is open.
            if (FBOTitle == "OTHERS" && FBOAddSecondLegalRepresentative == "YES")
            {
                if (string.IsNullOrEmpty(FBOSecondLegalRepresentativeCountry) || !ValidatorHelpers.IsTextLengthValid(FBOSecondLegalRepresentativeCountry))
                {
                    failures.Add(new ValidationFailure("FBOSecondLegalRepresentativeCountry", "Validation failed."));
                }
            }
            // Date of birth of the second representative, judged only by IsValidDateOfBirth.
            if (FBOTitle == "OTHERS" && FBOAddSecondLegalRepresentative == "YES" && !ValidatorHelpers.IsValidDateOfBirth(FBOSecondLegalRepresentativeDateOfBirth))
            {
                failures.Add(new ValidationFailure("FBOSecondLegalRepresentativeDateOfBirth", "Validation failed."));
            }
            // Nationality of the second representative, required whenever its block is open.
            if (FBOTitle == "OTHERS" && FBOAddSecondLegalRepresentative == "YES")
            {
                if (string.IsNullOrEmpty(FBOSecondLegalRepresentativeNationality) || !ValidatorHelpers.IsTextLengthValid(FBOSecondLegalRepresentativeNationality))
                {
                    failures.Add(new ValidationFailure("FBOSecondLegalRepresentativeNationality", "Validation failed."));
                }
            }
            // Shareholding of the second representative, required as text whenever its block is
            // open.
            if (FBOTitle == "OTHERS" && FBOAddSecondLegalRepresentative == "YES")
            {
                if (string.IsNullOrEmpty(FBOSecondLegalRepresentativeShareholding) || !ValidatorHelpers.IsTextLengthValid(FBOSecondLegalRepresentativeShareholding))
                {
                    failures.Add(new ValidationFailure("FBOSecondLegalRepresentativeShareholding", "Validation failed."));
                }
            }
            // The question of a third representative is asked only when a second one was added,
            // keeping the chain one step at a time.
            if (FBOTitle == "OTHERS" && FBOAddSecondLegalRepresentative == "YES")
            {
                if (string.IsNullOrEmpty(FBOAddThirdLegalRepresentative) || !ValidatorHelpers.IsTextLengthValid(FBOAddThirdLegalRepresentative))
                {
                    failures.Add(new ValidationFailure("FBOAddThirdLegalRepresentative", "Validation failed."));
                }
            }
            // The third representative's surname is required when FBOAddThirdLegalRepresentative
            // is "YES".
            if (FBOAddThirdLegalRepresentative == "YES")
            {
                if (string.IsNullOrEmpty(FBOThirdLegalRepresentativeSurname) || !ValidatorHelpers.IsTextLengthValid(FBOThirdLegalRepresentativeSurname))
                {
                    failures.Add(new ValidationFailure("FBOThirdLegalRepresentativeSurname", "Validation failed."));
                }
            }
            // Optional first name again: an empty value is accepted, and a present one must pass
            // the length helper.
            if (FBOAddThirdLegalRepresentative == "YES" && !string.IsNullOrEmpty(FBOThirdLegalRepresentativeFirstName) && !ValidatorHelpers.IsTextLengthValid(FBOThirdLegalRepresentativeFirstName))
            {
                failures.Add(new ValidationFailure("FBOThirdLegalRepresentativeFirstName", "Validation failed."));
            }
            // Street and number of the third representative, required when its flag is "YES".
            if (FBOAddThirdLegalRepresentative == "YES")
            {
                if (string.IsNullOrEmpty(FBOThirdLegalRepresentativeStreetNameAndNumber) || !ValidatorHelpers.IsTextLengthValid(FBOThirdLegalRepresentativeStreetNameAndNumber))
                {
                    failures.Add(new ValidationFailure("FBOThirdLegalRepresentativeStreetNameAndNumber", "Validation failed."));
                }
            }
            // Postcode and town of the third representative, required when its flag is "YES".
            if (FBOAddThirdLegalRepresentative == "YES")
            {
                if (string.IsNullOrEmpty(FBOThirdLegalRepresentativePostcodeAndTownOrCity) || !ValidatorHelpers.IsTextLengthValid(FBOThirdLegalRepresentativePostcodeAndTownOrCity))
                {
                    failures.Add(new ValidationFailure("FBOThirdLegalRepresentativePostcodeAndTownOrCity", "Validation failed."));
                }
            }
            // Country of the third representative, required when its flag is "YES".
            if (FBOAddThirdLegalRepresentative == "YES")
            {
                if (string.IsNullOrEmpty(FBOThirdLegalRepresentativeCountry) || !ValidatorHelpers.IsTextLengthValid(FBOThirdLegalRepresentativeCountry))
                {
                    failures.Add(new ValidationFailure("FBOThirdLegalRepresentativeCountry", "Validation failed."));
                }
            }
            // Date of birth of the third representative, judged only by IsValidDateOfBirth.
            if (FBOAddThirdLegalRepresentative == "YES" && !ValidatorHelpers.IsValidDateOfBirth(FBOThirdLegalRepresentativeDateOfBirth))
            {
                failures.Add(new ValidationFailure("FBOThirdLegalRepresentativeDateOfBirth", "Validation failed."));
            }
            // Nationality of the third representative, required when its flag is "YES".
            if (FBOAddThirdLegalRepresentative == "YES")
            {
                if (string.IsNullOrEmpty(FBOThirdLegalRepresentativeNationality) || !ValidatorHelpers.IsTextLengthValid(FBOThirdLegalRepresentativeNationality))
                {
                    failures.Add(new ValidationFailure("FBOThirdLegalRepresentativeNationality", "Validation failed."));
                }
            }
            // Shareholding of the third representative, tested only for presence and length.
            if (FBOAddThirdLegalRepresentative == "YES")
            {
                if (string.IsNullOrEmpty(FBOThirdLegalRepresentativeShareholding) || !ValidatorHelpers.IsTextLengthValid(FBOThirdLegalRepresentativeShareholding))
                {
                    failures.Add(new ValidationFailure("FBOThirdLegalRepresentativeShareholding", "Validation failed."));
                }
            }
            // The question of a fourth representative follows a "YES" for the third; it is the
            // last question in the first owner's chain.
            if (FBOAddThirdLegalRepresentative == "YES")
            {
                if (string.IsNullOrEmpty(FBOAddForthLegalRepresentative) || !ValidatorHelpers.IsTextLengthValid(FBOAddForthLegalRepresentative))
                {
                    failures.Add(new ValidationFailure("FBOAddForthLegalRepresentative", "Validation failed."));
                }
            }
            // The fourth representative's surname is required when FBOAddForthLegalRepresentative
            // is "YES".
            if (FBOAddForthLegalRepresentative == "YES")
            {
                if (string.IsNullOrEmpty(FBOForthLegalRepresentativeSurname) || !ValidatorHelpers.IsTextLengthValid(FBOForthLegalRepresentativeSurname))
                {
                    failures.Add(new ValidationFailure("FBOForthLegalRepresentativeSurname", "Validation failed."));
                }
            }
            // Optional first name: only a non-empty value that fails the length helper produces a
            // failure.
            if (FBOAddForthLegalRepresentative == "YES" && !string.IsNullOrEmpty(FBOForthLegalRepresentativeFirstName) && !ValidatorHelpers.IsTextLengthValid(FBOForthLegalRepresentativeFirstName))
            {
                failures.Add(new ValidationFailure("FBOForthLegalRepresentativeFirstName", "Validation failed."));
            }
            // Street and number of the fourth representative, required when its flag is "YES".
            if (FBOAddForthLegalRepresentative == "YES")
            {
                if (string.IsNullOrEmpty(FBOForthLegalRepresentativeStreetNameAndNumber) || !ValidatorHelpers.IsTextLengthValid(FBOForthLegalRepresentativeStreetNameAndNumber))
                {
                    failures.Add(new ValidationFailure("FBOForthLegalRepresentativeStreetNameAndNumber", "Validation failed."));
                }
            }
            // Postcode and town of the fourth representative, required when its flag is "YES".
            if (FBOAddForthLegalRepresentative == "YES")
            {
                if (string.IsNullOrEmpty(FBOForthLegalRepresentativePostcodeAndTownOrCity) || !ValidatorHelpers.IsTextLengthValid(FBOForthLegalRepresentativePostcodeAndTownOrCity))
                {
                    failures.Add(new ValidationFailure("FBOForthLegalRepresentativePostcodeAndTownOrCity", "Validation failed."));
                }
            }
            // Country of the fourth representative, required when its flag is "YES".
            if (FBOAddForthLegalRepresentative == "YES")
            {
                if (string.IsNullOrEmpty(FBOForthLegalRepresentativeCountry) || !ValidatorHelpers.IsTextLengthValid(FBOForthLegalRepresentativeCountry))
                {
                    failures.Add(new ValidationFailure("FBOForthLegalRepresentativeCountry", "Validation failed."));
                }
            }
            // Date of birth of the fourth representative, judged only by IsValidDateOfBirth.
            if (FBOAddForthLegalRepresentative == "YES" && !ValidatorHelpers.IsValidDateOfBirth(FBOForthLegalRepresentativeDateOfBirth))
            {
                failures.Add(new ValidationFailure("FBOForthLegalRepresentativeDateOfBirth", "Validation failed."));
            }
            // Nationality of the fourth representative, required when its flag is "YES".
            if (FBOAddForthLegalRepresentative == "YES")
            {
                if (string.IsNullOrEmpty(FBOForthLegalRepresentativeNationality) || !ValidatorHelpers.IsTextLengthValid(FBOForthLegalRepresentativeNationality))
                {
                    failures.Add(new ValidationFailure("FBOForthLegalRepresentativeNationality", "Validation failed."));
                }
            }
            // Shareholding of the fourth representative; this is the last check for the first
            // owner.
            if (FBOAddForthLegalRepresentative == "YES")
            {
                if (string.IsNullOrEmpty(FBOForthLegalRepresentativeShareholding) || !ValidatorHelpers.IsTextLengthValid(FBOForthLegalRepresentativeShareholding))
                {
                    failures.Add(new ValidationFailure("FBOForthLegalRepresentativeShareholding", "Validation failed."));
                }
            }
            // The second-owner question is checked on every call, even when the first owner is the
            // only one, so an entity that never answers it always reports
            // AddSecondBeneficialOwner. Any non-empty value that passes the length helper is
            // accepted here, and only "YES" is acted on below.
            if (string.IsNullOrEmpty(AddSecondBeneficialOwner)|| !ValidatorHelpers.IsTextLengthValid(AddSecondBeneficialOwner))
            {
                failures.Add(new ValidationFailure("AddSecondBeneficialOwner", "Validation failed."));
            }
            // The second owner's title becomes mandatory only after an exact "YES"; with any other
            // answer every SBO field is ignored, even if values are stored for them.
            if (AddSecondBeneficialOwner == "YES")
            {
                if (string.IsNullOrEmpty(SBOTitle) || !ValidatorHelpers.IsTextLengthValid(SBOTitle))
                {
                    failures.Add(new ValidationFailure("SBOTitle", "Validation failed."));
                }
            }
            // Every second-owner detail block repeats both the "YES" flag and the "OTHERS" title
            // test, so either one being different skips the whole set.
            if (AddSecondBeneficialOwner == "YES" && SBOTitle == "OTHERS")
            {
                if (string.IsNullOrEmpty(SBOOtherTitle) || !ValidatorHelpers.IsTextLengthValid(SBOOtherTitle))
                {
                    failures.Add(new ValidationFailure("SBOOtherTitle", "Validation failed."));
                }
            }
            // Surname of the second owner, required whatever its first-name flag says.
            if (AddSecondBeneficialOwner == "YES" && SBOTitle == "OTHERS")
            {
                if (string.IsNullOrEmpty(SBOOtherSurname) || !ValidatorHelpers.IsTextLengthValid(SBOOtherSurname))
                {
                    failures.Add(new ValidationFailure("SBOOtherSurname", "Validation failed."));
                }
            }
            // Worked example: AddSecondBeneficialOwner "YES", SBOTitle "OTHERS",
            // IsSBOOtherFirstNameApplicable false and an empty first name add SBOOtherFirstName;
            // setting the flag to true removes that failure.
            if (AddSecondBeneficialOwner == "YES" && SBOTitle == "OTHERS" && !IsSBOOtherFirstNameApplicable)
            {
                if (string.IsNullOrEmpty(SBOOtherFirstName) || !ValidatorHelpers.IsTextLengthValid(SBOOtherFirstName))
                {
                    failures.Add(new ValidationFailure("SBOOtherFirstName", "Validation failed."));
                }
            }
            // Street of the second owner, required under the "YES" and "OTHERS" condition.
            if (AddSecondBeneficialOwner == "YES" && SBOTitle == "OTHERS")
            {
                if (string.IsNullOrEmpty(SBOOtherStreet) || !ValidatorHelpers.IsTextLengthValid(SBOOtherStreet))
                {
                    failures.Add(new ValidationFailure("SBOOtherStreet", "Validation failed."));
                }
            }
            // Postcode of the second owner, tested only for presence and length.
            if (AddSecondBeneficialOwner == "YES" && SBOTitle == "OTHERS")
            {
                if (string.IsNullOrEmpty(SBOOtherPostcode) || !ValidatorHelpers.IsTextLengthValid(SBOOtherPostcode))
                {
                    failures.Add(new ValidationFailure("SBOOtherPostcode", "Validation failed."));
                }
            }
            // Country of the second owner, tested only for presence and length.
            if (AddSecondBeneficialOwner == "YES" && SBOTitle == "OTHERS")
            {
                if (string.IsNullOrEmpty(SBOOtherCountry) || !ValidatorHelpers.IsTextLengthValid(SBOOtherCountry))
                {
                    failures.Add(new ValidationFailure("SBOOtherCountry", "Validation failed."));
                }
            }
            // Date of birth of the second owner, judged by IsValidDateOfBirth under the same
            // two-part condition.
            if (AddSecondBeneficialOwner == "YES" && SBOTitle == "OTHERS" && !ValidatorHelpers.IsValidDateOfBirth(SBOOtherDateOfBirth))
            {
                failures.Add(new ValidationFailure("SBOOtherDateOfBirth", "Validation failed."));
            }
            // Birthplace of the second owner, required under the "YES" and "OTHERS" condition.
            if (AddSecondBeneficialOwner == "YES" && SBOTitle == "OTHERS")
            {
                if (string.IsNullOrEmpty(SBOOtherBirthPlace) || !ValidatorHelpers.IsTextLengthValid(SBOOtherBirthPlace))
                {
                    failures.Add(new ValidationFailure("SBOOtherBirthPlace", "Validation failed."));
                }
            }
            // Nationality of the second owner, required under the "YES" and "OTHERS" condition.
            if (AddSecondBeneficialOwner == "YES" && SBOTitle == "OTHERS")
            {
                if (string.IsNullOrEmpty(SBOOtherNationality) || !ValidatorHelpers.IsTextLengthValid(SBOOtherNationality))
                {
                    failures.Add(new ValidationFailure("SBOOtherNationality", "Validation failed."));
                }
            }
            // Occupation of the second owner, required under the "YES" and "OTHERS" condition.
            if (AddSecondBeneficialOwner == "YES" && SBOTitle == "OTHERS")
            {
                if (string.IsNullOrEmpty(SBOOtherOccupation) || !ValidatorHelpers.IsTextLengthValid(SBOOtherOccupation))
                {
                    failures.Add(new ValidationFailure("SBOOtherOccupation", "Validation failed."));
                }
            }
            // The passport number is required for an "OTHERS" second owner under the same two
            // conditions as the other personal fields.
            if (AddSecondBeneficialOwner == "YES" && SBOTitle == "OTHERS")
            {
                if (string.IsNullOrEmpty(SBOOtherPassportNumber) || !ValidatorHelpers.IsTextLengthValid(SBOOtherPassportNumber))
                {
                    failures.Add(new ValidationFailure("SBOOtherPassportNumber", "Validation failed."));
                }
            }
            // The second owner's TIN country, required under the "YES" and "OTHERS" condition.
            if (AddSecondBeneficialOwner == "YES" && SBOTitle == "OTHERS")
            {
                if (string.IsNullOrEmpty(SBOTINOneCountry) || !ValidatorHelpers.IsTextLengthValid(SBOTINOneCountry))
                {
                    failures.Add(new ValidationFailure("SBOTINOneCountry", "Validation failed."));
                }
            }
            // The second owner's TIN is required for an "OTHERS" title whatever reason is given.
            if (AddSecondBeneficialOwner == "YES" && SBOTitle == "OTHERS")
            {
                if (string.IsNullOrEmpty(SBOTINOne) || !ValidatorHelpers.IsTextLengthValid(SBOTINOne))
                {
                    failures.Add(new ValidationFailure("SBOTINOne", "Validation failed."));
                }
            }
            // The second owner's TIN reason is required in its own right; the next block reads its
            // value.
            if (AddSecondBeneficialOwner == "YES" && SBOTitle == "OTHERS")
            {
                if (string.IsNullOrEmpty(SBOTINOneReason) || !ValidatorHelpers.IsTextLengthValid(SBOTINOneReason))
                {
                    failures.Add(new ValidationFailure("SBOTINOneReason", "Validation failed."));
                }
            }
            // The explanation is demanded only for the exact reason "UNABLE_TO_OBTAIN_TIN"; for
            // example, reason "UNABLE_TO_OBTAIN_TIN" with an empty explanation adds
            // SBOTINOneReasonExplanation.
            if (AddSecondBeneficialOwner == "YES" && SBOTitle == "OTHERS" && SBOTINOneReason == "UNABLE_TO_OBTAIN_TIN")
            {
                if (string.IsNullOrEmpty(SBOTINOneReasonExplanation) || !ValidatorHelpers.IsTextLengthValid(SBOTINOneReasonExplanation))
                {
                    failures.Add(new ValidationFailure("SBOTINOneReasonExplanation", "Validation failed."));
                }
            }
            // Relationship of the second owner to the policyholder, required under the "YES" and
            // "OTHERS" condition.
            if (AddSecondBeneficialOwner == "YES" && SBOTitle == "OTHERS")
            {
                if (string.IsNullOrEmpty(SBORelationshipToThePolicyholder) || !ValidatorHelpers.IsTextLengthValid(SBORelationshipToThePolicyholder))
                {
                    failures.Add(new ValidationFailure("SBORelationshipToThePolicyholder", "Validation failed."));
                }
            }
            // Three conditions must all hold before the second owner's first representative is
            // required: the owner was added, the title is "OTHERS" and SBOOtherTitle is exactly
            // "LE".
            if (AddSecondBeneficialOwner == "YES" && SBOTitle == "OTHERS" && SBOOtherTitle == "LE")
            {
                if (string.IsNullOrEmpty(SBOFirstLegalRepresentativeSurname) || !ValidatorHelpers.IsTextLengthValid(SBOFirstLegalRepresentativeSurname))
                {
                    failures.Add(new ValidationFailure("SBOFirstLegalRepresentativeSurname", "Validation failed."));
                }
            }
            // The second owner's first-representative first name is optional; only a present value
            // that the length helper rejects fails.
            if (AddSecondBeneficialOwner == "YES" && SBOTitle == "OTHERS" && SBOOtherTitle == "LE" && !string.IsNullOrEmpty(SBOFirstLegalRepresentativeFirstName) && !ValidatorHelpers.IsTextLengthValid(SBOFirstLegalRepresentativeFirstName))
            {
                failures.Add(new ValidationFailure("SBOFirstLegalRepresentativeFirstName", "Validation failed."));
            }
            // Street and number of the second owner's first representative, required under the
            // three-part condition.
            if (AddSecondBeneficialOwner == "YES" && SBOTitle == "OTHERS" && SBOOtherTitle == "LE")
            {
                if (string.IsNullOrEmpty(SBOFirstLegalRepresentativeStreetNameAndNumber) || !ValidatorHelpers.IsTextLengthValid(SBOFirstLegalRepresentativeStreetNameAndNumber))
                {
                    failures.Add(new ValidationFailure("SBOFirstLegalRepresentativeStreetNameAndNumber", "Validation failed."));
                }
            }
            // Postcode and town of the second owner's first representative, required under the
            // three-part condition.
            if (AddSecondBeneficialOwner == "YES" && SBOTitle == "OTHERS" && SBOOtherTitle == "LE")
            {
                if (string.IsNullOrEmpty(SBOFirstLegalRepresentativePostcodeAndTownOrCity) || !ValidatorHelpers.IsTextLengthValid(SBOFirstLegalRepresentativePostcodeAndTownOrCity))
                {
                    failures.Add(new ValidationFailure("SBOFirstLegalRepresentativePostcodeAndTownOrCity", "Validation failed."));
                }
            }
            // Country of the second owner's first representative, required under the three-part
            // condition.
            if (AddSecondBeneficialOwner == "YES" && SBOTitle == "OTHERS" && SBOOtherTitle == "LE")
            {
                if (string.IsNullOrEmpty(SBOFirstLegalRepresentativeCountry) || !ValidatorHelpers.IsTextLengthValid(SBOFirstLegalRepresentativeCountry))
                {
                    failures.Add(new ValidationFailure("SBOFirstLegalRepresentativeCountry", "Validation failed."));
                }
            }
            // Date of birth of the second owner's first representative, judged only by
            // IsValidDateOfBirth.
            if (AddSecondBeneficialOwner == "YES" && SBOTitle == "OTHERS" && SBOOtherTitle == "LE" && !ValidatorHelpers.IsValidDateOfBirth(SBOFirstLegalRepresentativeDateOfBirth))
            {
                failures.Add(new ValidationFailure("SBOFirstLegalRepresentativeDateOfBirth", "Validation failed."));
            }
            // Nationality of the second owner's first representative, required under the
            // three-part condition.
            if (AddSecondBeneficialOwner == "YES" && SBOTitle == "OTHERS" && SBOOtherTitle == "LE")
            {
                if (string.IsNullOrEmpty(SBOFirstLegalRepresentativeNationality) || !ValidatorHelpers.IsTextLengthValid(SBOFirstLegalRepresentativeNationality))
                {
                    failures.Add(new ValidationFailure("SBOFirstLegalRepresentativeNationality", "Validation failed."));
                }
            }
            // Shareholding of the second owner's first representative, tested as text only.
            if (AddSecondBeneficialOwner == "YES" && SBOTitle == "OTHERS" && SBOOtherTitle == "LE")
            {
                if (string.IsNullOrEmpty(SBOFirstLegalRepresentativeShareholding) || !ValidatorHelpers.IsTextLengthValid(SBOFirstLegalRepresentativeShareholding))
                {
                    failures.Add(new ValidationFailure("SBOFirstLegalRepresentativeShareholding", "Validation failed."));
                }
            }
            // The second owner must say whether a second representative exists once the first one
            // is required; only "YES" continues the chain.
            if (AddSecondBeneficialOwner == "YES" && SBOTitle == "OTHERS" && SBOOtherTitle == "LE")
            {
                if (string.IsNullOrEmpty(SBOAddSecondLegalRepresentative) || !ValidatorHelpers.IsTextLengthValid(SBOAddSecondLegalRepresentative))
                {
                    failures.Add(new ValidationFailure("SBOAddSecondLegalRepresentative", "Validation failed."));
                }
            }
            // The second owner's second-representative block needs the owner flag, the "OTHERS"
            // title and its own "YES" flag.
            if (AddSecondBeneficialOwner == "YES" && SBOTitle == "OTHERS" && SBOAddSecondLegalRepresentative == "YES")
            {
                if (string.IsNullOrEmpty(SBOSecondLegalRepresentativeSurname) || !ValidatorHelpers.IsTextLengthValid(SBOSecondLegalRepresentativeSurname))
                {
                    failures.Add(new ValidationFailure("SBOSecondLegalRepresentativeSurname", "Validation failed."));
                }
            }
            // Optional first name for the second owner's second representative; empty values pass.
            if (AddSecondBeneficialOwner == "YES" && SBOTitle == "OTHERS" && SBOAddSecondLegalRepresentative == "YES" && !string.IsNullOrEmpty(SBOSecondLegalRepresentativeFirstName) && !ValidatorHelpers.IsTextLengthValid(SBOSecondLegalRepresentativeFirstName))
            {
                failures.Add(new ValidationFailure("SBOSecondLegalRepresentativeFirstName", "Validation failed."));
            }
            // Street and number of the second owner's second representative, required whenever its
            // block is open.
            if (AddSecondBeneficialOwner == "YES" && SBOTitle == "OTHERS" && SBOAddSecondLegalRepresentative == "YES")
            {
                if (string.IsNullOrEmpty(SBOSecondLegalRepresentativeStreetNameAndNumber) || !ValidatorHelpers.IsTextLengthValid(SBOSecondLegalRepresentativeStreetNameAndNumber))
                {
                    failures.Add(new ValidationFailure("SBOSecondLegalRepresentativeStreetNameAndNumber", "Validation failed."));
                }
            }
            // Postcode and town of the second owner's second representative, required whenever its
            // block is open.
            if (AddSecondBeneficialOwner == "YES" && SBOTitle == "OTHERS" && SBOAddSecondLegalRepresentative == "YES")
            {
                if (string.IsNullOrEmpty(SBOSecondLegalRepresentativePostcodeAndTownOrCity) || !ValidatorHelpers.IsTextLengthValid(SBOSecondLegalRepresentativePostcodeAndTownOrCity))
                {
                    failures.Add(new ValidationFailure("SBOSecondLegalRepresentativePostcodeAndTownOrCity", "Validation failed."));
                }
            }
            // Country of the second owner's second representative, required whenever its block is
            // open.
            if (AddSecondBeneficialOwner == "YES" && SBOTitle == "OTHERS" && SBOAddSecondLegalRepresentative == "YES")
            {
                if (string.IsNullOrEmpty(SBOSecondLegalRepresentativeCountry) || !ValidatorHelpers.IsTextLengthValid(SBOSecondLegalRepresentativeCountry))
                {
                    failures.Add(new ValidationFailure("SBOSecondLegalRepresentativeCountry", "Validation failed."));
                }
            }
            // Date of birth of the second owner's second representative, judged only by
            // IsValidDateOfBirth.
            if (AddSecondBeneficialOwner == "YES" && SBOTitle == "OTHERS" && SBOAddSecondLegalRepresentative == "YES" && !ValidatorHelpers.IsValidDateOfBirth(SBOSecondLegalRepresentativeDateOfBirth))
            {
                failures.Add(new ValidationFailure("SBOSecondLegalRepresentativeDateOfBirth", "Validation failed."));
            }
            // Nationality of the second owner's second representative, required whenever its block
            // is open.
            if (AddSecondBeneficialOwner == "YES" && SBOTitle == "OTHERS" && SBOAddSecondLegalRepresentative == "YES")
            {
                if (string.IsNullOrEmpty(SBOSecondLegalRepresentativeNationality) || !ValidatorHelpers.IsTextLengthValid(SBOSecondLegalRepresentativeNationality))
                {
                    failures.Add(new ValidationFailure("SBOSecondLegalRepresentativeNationality", "Validation failed."));
                }
            }
            // Shareholding of the second owner's second representative, tested as text only.
            if (AddSecondBeneficialOwner == "YES" && SBOTitle == "OTHERS" && SBOAddSecondLegalRepresentative == "YES")
            {
                if (string.IsNullOrEmpty(SBOSecondLegalRepresentativeShareholding) || !ValidatorHelpers.IsTextLengthValid(SBOSecondLegalRepresentativeShareholding))
                {
                    failures.Add(new ValidationFailure("SBOSecondLegalRepresentativeShareholding", "Validation failed."));
                }
            }
            // The third-representative question for the second owner is asked only after a "YES"
            // for the second representative.
            if (AddSecondBeneficialOwner == "YES" && SBOTitle == "OTHERS" && SBOAddSecondLegalRepresentative == "YES")
            {
                if (string.IsNullOrEmpty(SBOAddThirdLegalRepresentative) || !ValidatorHelpers.IsTextLengthValid(SBOAddThirdLegalRepresentative))
                {
                    failures.Add(new ValidationFailure("SBOAddThirdLegalRepresentative", "Validation failed."));
                }
            }
            // The second owner's third-representative block needs the owner flag, the "OTHERS"
            // title and SBOAddThirdLegalRepresentative equal to "YES".
            if (AddSecondBeneficialOwner == "YES" && SBOTitle == "OTHERS" && SBOAddThirdLegalRepresentative == "YES")
            {
                if (string.IsNullOrEmpty(SBOThirdLegalRepresentativeSurname) || !ValidatorHelpers.IsTextLengthValid(SBOThirdLegalRepresentativeSurname))
                {
                    failures.Add(new ValidationFailure("SBOThirdLegalRepresentativeSurname", "Validation failed."));
                }
            }
            // Optional first name for the second owner's third representative.
            if (AddSecondBeneficialOwner == "YES" && SBOTitle == "OTHERS" && SBOAddThirdLegalRepresentative == "YES" && !string.IsNullOrEmpty(SBOThirdLegalRepresentativeFirstName) && !ValidatorHelpers.IsTextLengthValid(SBOThirdLegalRepresentativeFirstName))
            {
                failures.Add(new ValidationFailure("SBOThirdLegalRepresentativeFirstName", "Validation failed."));
            }
            // Street and number of the second owner's third representative, required whenever its
            // block is open.
            if (AddSecondBeneficialOwner == "YES" && SBOTitle == "OTHERS" && SBOAddThirdLegalRepresentative == "YES")
            {
                if (string.IsNullOrEmpty(SBOThirdLegalRepresentativeStreetNameAndNumber) || !ValidatorHelpers.IsTextLengthValid(SBOThirdLegalRepresentativeStreetNameAndNumber))
                {
                    failures.Add(new ValidationFailure("SBOThirdLegalRepresentativeStreetNameAndNumber", "Validation failed."));
                }
            }
            // Postcode and town of the second owner's third representative, required whenever its
            // block is open.
            if (AddSecondBeneficialOwner == "YES" && SBOTitle == "OTHERS" && SBOAddThirdLegalRepresentative == "YES")
            {
                if (string.IsNullOrEmpty(SBOThirdLegalRepresentativePostcodeAndTownOrCity) || !ValidatorHelpers.IsTextLengthValid(SBOThirdLegalRepresentativePostcodeAndTownOrCity))
                {
                    failures.Add(new ValidationFailure("SBOThirdLegalRepresentativePostcodeAndTownOrCity", "Validation failed."));
                }
            }
            // Country of the second owner's third representative, required whenever its block is
            // open.
            if (AddSecondBeneficialOwner == "YES" && SBOTitle == "OTHERS" && SBOAddThirdLegalRepresentative == "YES")
            {
                if (string.IsNullOrEmpty(SBOThirdLegalRepresentativeCountry) || !ValidatorHelpers.IsTextLengthValid(SBOThirdLegalRepresentativeCountry))
                {
                    failures.Add(new ValidationFailure("SBOThirdLegalRepresentativeCountry", "Validation failed."));
                }
            }
            // Date of birth of the second owner's third representative, judged only by
            // IsValidDateOfBirth.
            if (AddSecondBeneficialOwner == "YES" && SBOTitle == "OTHERS" && SBOAddThirdLegalRepresentative == "YES" && !ValidatorHelpers.IsValidDateOfBirth(SBOThirdLegalRepresentativeDateOfBirth))
            {
                failures.Add(new ValidationFailure("SBOThirdLegalRepresentativeDateOfBirth", "Validation failed."));
            }
            // Nationality of the second owner's third representative, required whenever its block
            // is open.
            if (AddSecondBeneficialOwner == "YES" && SBOTitle == "OTHERS" && SBOAddThirdLegalRepresentative == "YES")
            {
                if (string.IsNullOrEmpty(SBOThirdLegalRepresentativeNationality) || !ValidatorHelpers.IsTextLengthValid(SBOThirdLegalRepresentativeNationality))
                {
                    failures.Add(new ValidationFailure("SBOThirdLegalRepresentativeNationality", "Validation failed."));
                }
            }
            // Shareholding of the second owner's third representative, tested as text only.
            if (AddSecondBeneficialOwner == "YES" && SBOTitle == "OTHERS" && SBOAddThirdLegalRepresentative == "YES")
            {
                if (string.IsNullOrEmpty(SBOThirdLegalRepresentativeShareholding) || !ValidatorHelpers.IsTextLengthValid(SBOThirdLegalRepresentativeShareholding))
                {
                    failures.Add(new ValidationFailure("SBOThirdLegalRepresentativeShareholding", "Validation failed."));
                }
            }
            // The fourth-representative question for the second owner follows a "YES" for the
            // third one.
            if (AddSecondBeneficialOwner == "YES" && SBOTitle == "OTHERS" && SBOAddThirdLegalRepresentative == "YES")
            {
                if (string.IsNullOrEmpty(SBOAddForthLegalRepresentative) || !ValidatorHelpers.IsTextLengthValid(SBOAddForthLegalRepresentative))
                {
                    failures.Add(new ValidationFailure("SBOAddForthLegalRepresentative", "Validation failed."));
                }
            }
            // The second owner's fourth-representative block needs the owner flag, the "OTHERS"
            // title and SBOAddForthLegalRepresentative equal to "YES".
            if (AddSecondBeneficialOwner == "YES" && SBOTitle == "OTHERS" && SBOAddForthLegalRepresentative == "YES")
            {
                if (string.IsNullOrEmpty(SBOForthLegalRepresentativeSurname) || !ValidatorHelpers.IsTextLengthValid(SBOForthLegalRepresentativeSurname))
                {
                    failures.Add(new ValidationFailure("SBOForthLegalRepresentativeSurname", "Validation failed."));
                }
            }
            // Optional first name for the second owner's fourth representative.
            if (AddSecondBeneficialOwner == "YES" && SBOTitle == "OTHERS" && SBOAddForthLegalRepresentative == "YES" && !string.IsNullOrEmpty(SBOForthLegalRepresentativeFirstName) && !ValidatorHelpers.IsTextLengthValid(SBOForthLegalRepresentativeFirstName))
            {
                failures.Add(new ValidationFailure("SBOForthLegalRepresentativeFirstName", "Validation failed."));
            }
            // Street and number of the second owner's fourth representative, required whenever its
            // block is open.
            if (AddSecondBeneficialOwner == "YES" && SBOTitle == "OTHERS" && SBOAddForthLegalRepresentative == "YES")
            {
                if (string.IsNullOrEmpty(SBOForthLegalRepresentativeStreetNameAndNumber) || !ValidatorHelpers.IsTextLengthValid(SBOForthLegalRepresentativeStreetNameAndNumber))
                {
                    failures.Add(new ValidationFailure("SBOForthLegalRepresentativeStreetNameAndNumber", "Validation failed."));
                }
            }
            // Postcode and town of the second owner's fourth representative, required whenever its
            // block is open.
            if (AddSecondBeneficialOwner == "YES" && SBOTitle == "OTHERS" && SBOAddForthLegalRepresentative == "YES")
            {
                if (string.IsNullOrEmpty(SBOForthLegalRepresentativePostcodeAndTownOrCity) || !ValidatorHelpers.IsTextLengthValid(SBOForthLegalRepresentativePostcodeAndTownOrCity))
                {
                    failures.Add(new ValidationFailure("SBOForthLegalRepresentativePostcodeAndTownOrCity", "Validation failed."));
                }
            }
            // Country of the second owner's fourth representative, required whenever its block is
            // open.
            if (AddSecondBeneficialOwner == "YES" && SBOTitle == "OTHERS" && SBOAddForthLegalRepresentative == "YES")
            {
                if (string.IsNullOrEmpty(SBOForthLegalRepresentativeCountry) || !ValidatorHelpers.IsTextLengthValid(SBOForthLegalRepresentativeCountry))
                {
                    failures.Add(new ValidationFailure("SBOForthLegalRepresentativeCountry", "Validation failed."));
                }
            }
            // Date of birth of the second owner's fourth representative, judged only by
            // IsValidDateOfBirth.
            if (AddSecondBeneficialOwner == "YES" && SBOTitle == "OTHERS" && SBOAddForthLegalRepresentative == "YES" && !ValidatorHelpers.IsValidDateOfBirth(SBOForthLegalRepresentativeDateOfBirth))
            {
                failures.Add(new ValidationFailure("SBOForthLegalRepresentativeDateOfBirth", "Validation failed."));
            }
            // Nationality of the second owner's fourth representative, required whenever its block
            // is open.
            if (AddSecondBeneficialOwner == "YES" && SBOTitle == "OTHERS" && SBOAddForthLegalRepresentative == "YES")
            {
                if (string.IsNullOrEmpty(SBOForthLegalRepresentativeNationality) || !ValidatorHelpers.IsTextLengthValid(SBOForthLegalRepresentativeNationality))
                {
                    failures.Add(new ValidationFailure("SBOForthLegalRepresentativeNationality", "Validation failed."));
                }
            }
            // Shareholding of the second owner's fourth representative; the last second-owner
            // check.
            if (AddSecondBeneficialOwner == "YES" && SBOTitle == "OTHERS" && SBOAddForthLegalRepresentative == "YES")
            {
                if (string.IsNullOrEmpty(SBOForthLegalRepresentativeShareholding) || !ValidatorHelpers.IsTextLengthValid(SBOForthLegalRepresentativeShareholding))
                {
                    failures.Add(new ValidationFailure("SBOForthLegalRepresentativeShareholding", "Validation failed."));
                }
            }
            // The third-owner question is asked only when a second owner was added, so with
            // AddSecondBeneficialOwner "NO" a missing AddThirdBeneficialOwner is not reported.
            if (AddSecondBeneficialOwner == "YES")
            {
                if (string.IsNullOrEmpty(AddThirdBeneficialOwner) || !ValidatorHelpers.IsTextLengthValid(AddThirdBeneficialOwner))
                {
                    failures.Add(new ValidationFailure("AddThirdBeneficialOwner", "Validation failed."));
                }
            }
            // Worked example: AddSecondBeneficialOwner "NO" with AddThirdBeneficialOwner "YES" and
            // an empty TBOTitle adds nothing, because every third-owner block also requires the
            // second-owner flag to be "YES".
            if (AddSecondBeneficialOwner == "YES" && AddThirdBeneficialOwner == "YES")
            {
                if (string.IsNullOrEmpty(TBOTitle) || !ValidatorHelpers.IsTextLengthValid(TBOTitle))
                {
                    failures.Add(new ValidationFailure("TBOTitle", "Validation failed."));
                }
            }
            // From here each third-owner detail block tests both owner flags and TBOTitle equal to
            // "OTHERS"; a change to one of those conditions has to be repeated in every block.
            if (AddSecondBeneficialOwner == "YES" && AddThirdBeneficialOwner == "YES" && TBOTitle == "OTHERS")
            {
                if (string.IsNullOrEmpty(TBOOtherTitle) || !ValidatorHelpers.IsTextLengthValid(TBOOtherTitle))
                {
                    failures.Add(new ValidationFailure("TBOOtherTitle", "Validation failed."));
                }
            }
            // Surname of the third owner, required whatever its first-name flag says.
            if (AddSecondBeneficialOwner == "YES" && AddThirdBeneficialOwner == "YES" && TBOTitle == "OTHERS")
            {
                if (string.IsNullOrEmpty(TBOOtherSurname) || !ValidatorHelpers.IsTextLengthValid(TBOOtherSurname))
                {
                    failures.Add(new ValidationFailure("TBOOtherSurname", "Validation failed."));
                }
            }
            // With IsTBOOtherFirstNameApplicable true the third owner's first name is skipped;
            // with it false an empty first name adds TBOOtherFirstName.
            if (AddSecondBeneficialOwner == "YES" && AddThirdBeneficialOwner == "YES" && TBOTitle == "OTHERS" && !IsTBOOtherFirstNameApplicable)
            {
                if (string.IsNullOrEmpty(TBOOtherFirstName) || !ValidatorHelpers.IsTextLengthValid(TBOOtherFirstName))
                {
                    failures.Add(new ValidationFailure("TBOOtherFirstName", "Validation failed."));
                }
            }
            // Street of the third owner, required under the three-part owner condition.
            if (AddSecondBeneficialOwner == "YES" && AddThirdBeneficialOwner == "YES" && TBOTitle == "OTHERS")
            {
                if (string.IsNullOrEmpty(TBOOtherStreet) || !ValidatorHelpers.IsTextLengthValid(TBOOtherStreet))
                {
                    failures.Add(new ValidationFailure("TBOOtherStreet", "Validation failed."));
                }
            }
            // Postcode of the third owner, tested only for presence and length.
            if (AddSecondBeneficialOwner == "YES" && AddThirdBeneficialOwner == "YES" && TBOTitle == "OTHERS")
            {
                if (string.IsNullOrEmpty(TBOOtherPostcode) || !ValidatorHelpers.IsTextLengthValid(TBOOtherPostcode))
                {
                    failures.Add(new ValidationFailure("TBOOtherPostcode", "Validation failed."));
                }
            }
            // Country of the third owner, tested only for presence and length.
            if (AddSecondBeneficialOwner == "YES" && AddThirdBeneficialOwner == "YES" && TBOTitle == "OTHERS")
            {
                if (string.IsNullOrEmpty(TBOOtherCountry) || !ValidatorHelpers.IsTextLengthValid(TBOOtherCountry))
                {
                    failures.Add(new ValidationFailure("TBOOtherCountry", "Validation failed."));
                }
            }
            // Date of birth of the third owner, judged by IsValidDateOfBirth with no separate
            // presence test.
            if (AddSecondBeneficialOwner == "YES" && AddThirdBeneficialOwner == "YES" && TBOTitle == "OTHERS" && !ValidatorHelpers.IsValidDateOfBirth(TBOOtherDateOfBirth))
            {
                failures.Add(new ValidationFailure("TBOOtherDateOfBirth", "Validation failed."));
            }
            // Birthplace of the third owner, required under the three-part owner condition.
            if (AddSecondBeneficialOwner == "YES" && AddThirdBeneficialOwner == "YES" && TBOTitle == "OTHERS")
            {
                if (string.IsNullOrEmpty(TBOOtherBirthPlace) || !ValidatorHelpers.IsTextLengthValid(TBOOtherBirthPlace))
                {
                    failures.Add(new ValidationFailure("TBOOtherBirthPlace", "Validation failed."));
                }
            }
            // Nationality of the third owner, required under the three-part owner condition.
            if (AddSecondBeneficialOwner == "YES" && AddThirdBeneficialOwner == "YES" && TBOTitle == "OTHERS")
            {
                if (string.IsNullOrEmpty(TBOOtherNationality) || !ValidatorHelpers.IsTextLengthValid(TBOOtherNationality))
                {
                    failures.Add(new ValidationFailure("TBOOtherNationality", "Validation failed."));
                }
            }
            // Occupation of the third owner, required under the three-part owner condition.
            if (AddSecondBeneficialOwner == "YES" && AddThirdBeneficialOwner == "YES" && TBOTitle == "OTHERS")
            {
                if (string.IsNullOrEmpty(TBOOtherOccupation) || !ValidatorHelpers.IsTextLengthValid(TBOOtherOccupation))
                {
                    failures.Add(new ValidationFailure("TBOOtherOccupation", "Validation failed."));
                }
            }
            // Passport number of the third owner, required under the three-part owner condition.
            if (AddSecondBeneficialOwner == "YES" && AddThirdBeneficialOwner == "YES" && TBOTitle == "OTHERS")
            {
                if (string.IsNullOrEmpty(TBOOtherPassportNumber) || !ValidatorHelpers.IsTextLengthValid(TBOOtherPassportNumber))
                {
                    failures.Add(new ValidationFailure("TBOOtherPassportNumber", "Validation failed."));
                }
            }
            // The third owner's TIN country, required under the three-part owner condition.
            if (AddSecondBeneficialOwner == "YES" && AddThirdBeneficialOwner == "YES" && TBOTitle == "OTHERS")
            {
                if (string.IsNullOrEmpty(TBOTINOneCountry) || !ValidatorHelpers.IsTextLengthValid(TBOTINOneCountry))
                {
                    failures.Add(new ValidationFailure("TBOTINOneCountry", "Validation failed."));
                }
            }
            // The third owner's TIN is required whatever reason is given.
            if (AddSecondBeneficialOwner == "YES" && AddThirdBeneficialOwner == "YES" && TBOTitle == "OTHERS")
            {
                if (string.IsNullOrEmpty(TBOTINOne) || !ValidatorHelpers.IsTextLengthValid(TBOTINOne))
                {
                    failures.Add(new ValidationFailure("TBOTINOne", "Validation failed."));
                }
            }
            // The third owner's TIN reason is required; its value decides the next block.
            if (AddSecondBeneficialOwner == "YES" && AddThirdBeneficialOwner == "YES" && TBOTitle == "OTHERS")
            {
                if (string.IsNullOrEmpty(TBOTINOneReason) || !ValidatorHelpers.IsTextLengthValid(TBOTINOneReason))
                {
                    failures.Add(new ValidationFailure("TBOTINOneReason", "Validation failed."));
                }
            }
            // Only the exact reason "UNABLE_TO_OBTAIN_TIN" makes the third owner's explanation
            // required; an empty reason has already failed above and cannot match.
            if (AddSecondBeneficialOwner == "YES" && AddThirdBeneficialOwner == "YES" && TBOTitle == "OTHERS" && TBOTINOneReason == "UNABLE_TO_OBTAIN_TIN")
            {
                if (string.IsNullOrEmpty(TBOTINOneReasonExplanation) || !ValidatorHelpers.IsTextLengthValid(TBOTINOneReasonExplanation))
                {
                    failures.Add(new ValidationFailure("TBOTINOneReasonExplanation", "Validation failed."));
                }
            }
            // Relationship of the third owner to the policyholder, required under the three-part
            // owner condition.
            if (AddSecondBeneficialOwner == "YES" && AddThirdBeneficialOwner == "YES" && TBOTitle == "OTHERS")
            {
                if (string.IsNullOrEmpty(TBORelationshipToThePolicyholder) || !ValidatorHelpers.IsTextLengthValid(TBORelationshipToThePolicyholder))
                {
                    failures.Add(new ValidationFailure("TBORelationshipToThePolicyholder", "Validation failed."));
                }
            }
            // The third owner's first representative additionally needs TBOOtherTitle equal to
            // "LE", making a four-part condition.
            if (AddSecondBeneficialOwner == "YES" && AddThirdBeneficialOwner == "YES" && TBOTitle == "OTHERS" && TBOOtherTitle == "LE")
            {
                if (string.IsNullOrEmpty(TBOFirstLegalRepresentativeSurname) || !ValidatorHelpers.IsTextLengthValid(TBOFirstLegalRepresentativeSurname))
                {
                    failures.Add(new ValidationFailure("TBOFirstLegalRepresentativeSurname", "Validation failed."));
                }
            }
            // Optional first name for the third owner's first representative; only a present value
            // rejected by the length helper fails.
            if (AddSecondBeneficialOwner == "YES" && AddThirdBeneficialOwner == "YES" && TBOTitle == "OTHERS" && TBOOtherTitle == "LE" && !string.IsNullOrEmpty(TBOFirstLegalRepresentativeFirstName) && !ValidatorHelpers.IsTextLengthValid(TBOFirstLegalRepresentativeFirstName))
            {
                failures.Add(new ValidationFailure("TBOFirstLegalRepresentativeFirstName", "Validation failed."));
            }
            // Street and number of the third owner's first representative, required under the
            // four-part condition.
            if (AddSecondBeneficialOwner == "YES" && AddThirdBeneficialOwner == "YES" && TBOTitle == "OTHERS" && TBOOtherTitle == "LE")
            {
                if (string.IsNullOrEmpty(TBOFirstLegalRepresentativeStreetNameAndNumber) || !ValidatorHelpers.IsTextLengthValid(TBOFirstLegalRepresentativeStreetNameAndNumber))
                {
                    failures.Add(new ValidationFailure("TBOFirstLegalRepresentativeStreetNameAndNumber", "Validation failed."));
                }
            }
            // Postcode and town of the third owner's first representative, required under the
            // four-part condition.
            if (AddSecondBeneficialOwner == "YES" && AddThirdBeneficialOwner == "YES" && TBOTitle == "OTHERS" && TBOOtherTitle == "LE")
            {
                if (string.IsNullOrEmpty(TBOFirstLegalRepresentativePostcodeAndTownOrCity) || !ValidatorHelpers.IsTextLengthValid(TBOFirstLegalRepresentativePostcodeAndTownOrCity))
                {
                    failures.Add(new ValidationFailure("TBOFirstLegalRepresentativePostcodeAndTownOrCity", "Validation failed."));
                }
            }
            // Country of the third owner's first representative, required under the four-part
            // condition.
            if (AddSecondBeneficialOwner == "YES" && AddThirdBeneficialOwner == "YES" && TBOTitle == "OTHERS" && TBOOtherTitle == "LE")
            {
                if (string.IsNullOrEmpty(TBOFirstLegalRepresentativeCountry) || !ValidatorHelpers.IsTextLengthValid(TBOFirstLegalRepresentativeCountry))
                {
                    failures.Add(new ValidationFailure("TBOFirstLegalRepresentativeCountry", "Validation failed."));
                }
            }
            // Date of birth of the third owner's first representative, judged only by
            // IsValidDateOfBirth.
            if (AddSecondBeneficialOwner == "YES" && AddThirdBeneficialOwner == "YES" && TBOTitle == "OTHERS" && TBOOtherTitle == "LE" && !ValidatorHelpers.IsValidDateOfBirth(TBOFirstLegalRepresentativeDateOfBirth))
            {
                failures.Add(new ValidationFailure("TBOFirstLegalRepresentativeDateOfBirth", "Validation failed."));
            }
            // Nationality of the third owner's first representative, required under the four-part
            // condition.
            if (AddSecondBeneficialOwner == "YES" && AddThirdBeneficialOwner == "YES" && TBOTitle == "OTHERS" && TBOOtherTitle == "LE")
            {
                if (string.IsNullOrEmpty(TBOFirstLegalRepresentativeNationality) || !ValidatorHelpers.IsTextLengthValid(TBOFirstLegalRepresentativeNationality))
                {
                    failures.Add(new ValidationFailure("TBOFirstLegalRepresentativeNationality", "Validation failed."));
                }
            }
            // Shareholding of the third owner's first representative, tested as text only.
            if (AddSecondBeneficialOwner == "YES" && AddThirdBeneficialOwner == "YES" && TBOTitle == "OTHERS" && TBOOtherTitle == "LE")
            {
                if (string.IsNullOrEmpty(TBOFirstLegalRepresentativeShareholding) || !ValidatorHelpers.IsTextLengthValid(TBOFirstLegalRepresentativeShareholding))
                {
                    failures.Add(new ValidationFailure("TBOFirstLegalRepresentativeShareholding", "Validation failed."));
                }
            }
            // The second-representative question for the third owner is required once its first
            // representative is required.
            if (AddSecondBeneficialOwner == "YES" && AddThirdBeneficialOwner == "YES" && TBOTitle == "OTHERS" && TBOOtherTitle == "LE")
            {
                if (string.IsNullOrEmpty(TBOAddSecondLegalRepresentative) || !ValidatorHelpers.IsTextLengthValid(TBOAddSecondLegalRepresentative))
                {
                    failures.Add(new ValidationFailure("TBOAddSecondLegalRepresentative", "Validation failed."));
                }
            }
            // For the third owner, the second-representative block keeps the "LE" test in its
            // condition as well as its own "YES" flag, so both must hold together.
            if (AddSecondBeneficialOwner == "YES" && AddThirdBeneficialOwner == "YES" && TBOTitle == "OTHERS" && TBOOtherTitle == "LE" && TBOAddSecondLegalRepresentative == "YES")
            {
                if (string.IsNullOrEmpty(TBOSecondLegalRepresentativeSurname) || !ValidatorHelpers.IsTextLengthValid(TBOSecondLegalRepresentativeSurname))
                {
                    failures.Add(new ValidationFailure("TBOSecondLegalRepresentativeSurname", "Validation failed."));
                }
            }
            // Optional first name for the third owner's second representative.
            if (AddSecondBeneficialOwner == "YES" && AddThirdBeneficialOwner == "YES" && TBOTitle == "OTHERS" && TBOOtherTitle == "LE" && TBOAddSecondLegalRepresentative == "YES" && !string.IsNullOrEmpty(TBOSecondLegalRepresentativeFirstName) && !ValidatorHelpers.IsTextLengthValid(TBOSecondLegalRepresentativeFirstName))
            {
                failures.Add(new ValidationFailure("TBOSecondLegalRepresentativeFirstName", "Validation failed."));
            }
            // Street and number of the third owner's second representative, required whenever its
            // block is open.
            if (AddSecondBeneficialOwner == "YES" && AddThirdBeneficialOwner == "YES" && TBOTitle == "OTHERS" && TBOOtherTitle == "LE" && TBOAddSecondLegalRepresentative == "YES")
            {
                if (string.IsNullOrEmpty(TBOSecondLegalRepresentativeStreetNameAndNumber) || !ValidatorHelpers.IsTextLengthValid(TBOSecondLegalRepresentativeStreetNameAndNumber))
                {
                    failures.Add(new ValidationFailure("TBOSecondLegalRepresentativeStreetNameAndNumber", "Validation failed."));
                }
            }
            // Postcode and town of the third owner's second representative, required whenever its
            // block is open.
            if (AddSecondBeneficialOwner == "YES" && AddThirdBeneficialOwner == "YES" && TBOTitle == "OTHERS" && TBOOtherTitle == "LE" && TBOAddSecondLegalRepresentative == "YES")
            {
                if (string.IsNullOrEmpty(TBOSecondLegalRepresentativePostcodeAndTownOrCity) || !ValidatorHelpers.IsTextLengthValid(TBOSecondLegalRepresentativePostcodeAndTownOrCity))
                {
                    failures.Add(new ValidationFailure("TBOSecondLegalRepresentativePostcodeAndTownOrCity", "Validation failed."));
                }
            }
            // Country of the third owner's second representative, required whenever its block is
            // open.
            if (AddSecondBeneficialOwner == "YES" && AddThirdBeneficialOwner == "YES" && TBOTitle == "OTHERS" && TBOOtherTitle == "LE" && TBOAddSecondLegalRepresentative == "YES")
            {
                if (string.IsNullOrEmpty(TBOSecondLegalRepresentativeCountry) || !ValidatorHelpers.IsTextLengthValid(TBOSecondLegalRepresentativeCountry))
                {
                    failures.Add(new ValidationFailure("TBOSecondLegalRepresentativeCountry", "Validation failed."));
                }
            }
            // Date of birth of the third owner's second representative, judged only by
            // IsValidDateOfBirth.
            if (AddSecondBeneficialOwner == "YES" && AddThirdBeneficialOwner == "YES" && TBOTitle == "OTHERS" && TBOOtherTitle == "LE" && TBOAddSecondLegalRepresentative == "YES" && !ValidatorHelpers.IsValidDateOfBirth(TBOSecondLegalRepresentativeDateOfBirth))
            {
                failures.Add(new ValidationFailure("TBOSecondLegalRepresentativeDateOfBirth", "Validation failed."));
            }
            // Nationality of the third owner's second representative, required whenever its block
            // is open.
            if (AddSecondBeneficialOwner == "YES" && AddThirdBeneficialOwner == "YES" && TBOTitle == "OTHERS" && TBOOtherTitle == "LE" && TBOAddSecondLegalRepresentative == "YES")
            {
                if (string.IsNullOrEmpty(TBOSecondLegalRepresentativeNationality) || !ValidatorHelpers.IsTextLengthValid(TBOSecondLegalRepresentativeNationality))
                {
                    failures.Add(new ValidationFailure("TBOSecondLegalRepresentativeNationality", "Validation failed."));
                }
            }
            // Shareholding of the third owner's second representative, tested as text only.
            if (AddSecondBeneficialOwner == "YES" && AddThirdBeneficialOwner == "YES" && TBOTitle == "OTHERS" && TBOOtherTitle == "LE" && TBOAddSecondLegalRepresentative == "YES")
            {
                if (string.IsNullOrEmpty(TBOSecondLegalRepresentativeShareholding) || !ValidatorHelpers.IsTextLengthValid(TBOSecondLegalRepresentativeShareholding))
                {
                    failures.Add(new ValidationFailure("TBOSecondLegalRepresentativeShareholding", "Validation failed."));
                }
            }
            // The third-representative question for the third owner is asked only after a "YES"
            // for the second one.
            if (AddSecondBeneficialOwner == "YES" && AddThirdBeneficialOwner == "YES" && TBOTitle == "OTHERS" && TBOOtherTitle == "LE" && TBOAddSecondLegalRepresentative == "YES")
            {
                if (string.IsNullOrEmpty(TBOAddThirdLegalRepresentative) || !ValidatorHelpers.IsTextLengthValid(TBOAddThirdLegalRepresentative))
                {
                    failures.Add(new ValidationFailure("TBOAddThirdLegalRepresentative", "Validation failed."));
                }
            }
            // The third owner's third-representative block needs both owner flags, the "OTHERS"
            // title, "LE" and TBOAddThirdLegalRepresentative equal to "YES".
            if (AddSecondBeneficialOwner == "YES" && AddThirdBeneficialOwner == "YES" && TBOTitle == "OTHERS" && TBOOtherTitle == "LE" && TBOAddThirdLegalRepresentative == "YES")
            {
                if (string.IsNullOrEmpty(TBOThirdLegalRepresentativeSurname) || !ValidatorHelpers.IsTextLengthValid(TBOThirdLegalRepresentativeSurname))
                {
                    failures.Add(new ValidationFailure("TBOThirdLegalRepresentativeSurname", "Validation failed."));
                }
            }
            // Optional first name for the third owner's third representative.
            if (AddSecondBeneficialOwner == "YES" && AddThirdBeneficialOwner == "YES" && TBOTitle == "OTHERS" && TBOOtherTitle == "LE" && TBOAddThirdLegalRepresentative == "YES" && !string.IsNullOrEmpty(TBOThirdLegalRepresentativeFirstName) && !ValidatorHelpers.IsTextLengthValid(TBOThirdLegalRepresentativeFirstName))
            {
                failures.Add(new ValidationFailure("TBOThirdLegalRepresentativeFirstName", "Validation failed."));
            }
            // Street and number of the third owner's third representative, required whenever its
            // block is open.
            if (AddSecondBeneficialOwner == "YES" && AddThirdBeneficialOwner == "YES" && TBOTitle == "OTHERS" && TBOOtherTitle == "LE" && TBOAddThirdLegalRepresentative == "YES")
            {
                if (string.IsNullOrEmpty(TBOThirdLegalRepresentativeStreetNameAndNumber) || !ValidatorHelpers.IsTextLengthValid(TBOThirdLegalRepresentativeStreetNameAndNumber))
                {
                    failures.Add(new ValidationFailure("TBOThirdLegalRepresentativeStreetNameAndNumber", "Validation failed."));
                }
            }
            // Postcode and town of the third owner's third representative, required whenever its
            // block is open.
            if (AddSecondBeneficialOwner == "YES" && AddThirdBeneficialOwner == "YES" && TBOTitle == "OTHERS" && TBOOtherTitle == "LE" && TBOAddThirdLegalRepresentative == "YES")
            {
                if (string.IsNullOrEmpty(TBOThirdLegalRepresentativePostcodeAndTownOrCity) || !ValidatorHelpers.IsTextLengthValid(TBOThirdLegalRepresentativePostcodeAndTownOrCity))
                {
                    failures.Add(new ValidationFailure("TBOThirdLegalRepresentativePostcodeAndTownOrCity", "Validation failed."));
                }
            }
            // Country of the third owner's third representative, required whenever its block is
            // open.
            if (AddSecondBeneficialOwner == "YES" && AddThirdBeneficialOwner == "YES" && TBOTitle == "OTHERS" && TBOOtherTitle == "LE" && TBOAddThirdLegalRepresentative == "YES")
            {
                if (string.IsNullOrEmpty(TBOThirdLegalRepresentativeCountry) || !ValidatorHelpers.IsTextLengthValid(TBOThirdLegalRepresentativeCountry))
                {
                    failures.Add(new ValidationFailure("TBOThirdLegalRepresentativeCountry", "Validation failed."));
                }
            }
            // Date of birth of the third owner's third representative, judged only by
            // IsValidDateOfBirth.
            if (AddSecondBeneficialOwner == "YES" && AddThirdBeneficialOwner == "YES" && TBOTitle == "OTHERS" && TBOOtherTitle == "LE" && TBOAddThirdLegalRepresentative == "YES" && !ValidatorHelpers.IsValidDateOfBirth(TBOThirdLegalRepresentativeDateOfBirth))
            {
                failures.Add(new ValidationFailure("TBOThirdLegalRepresentativeDateOfBirth", "Validation failed."));
            }
            // Nationality of the third owner's third representative, required whenever its block
            // is open.
            if (AddSecondBeneficialOwner == "YES" && AddThirdBeneficialOwner == "YES" && TBOTitle == "OTHERS" && TBOOtherTitle == "LE" && TBOAddThirdLegalRepresentative == "YES")
            {
                if (string.IsNullOrEmpty(TBOThirdLegalRepresentativeNationality) || !ValidatorHelpers.IsTextLengthValid(TBOThirdLegalRepresentativeNationality))
                {
                    failures.Add(new ValidationFailure("TBOThirdLegalRepresentativeNationality", "Validation failed."));
                }
            }
            // Shareholding of the third owner's third representative, tested as text only.
            if (AddSecondBeneficialOwner == "YES" && AddThirdBeneficialOwner == "YES" && TBOTitle == "OTHERS" && TBOOtherTitle == "LE" && TBOAddThirdLegalRepresentative == "YES")
            {
                if (string.IsNullOrEmpty(TBOThirdLegalRepresentativeShareholding) || !ValidatorHelpers.IsTextLengthValid(TBOThirdLegalRepresentativeShareholding))
                {
                    failures.Add(new ValidationFailure("TBOThirdLegalRepresentativeShareholding", "Validation failed."));
                }
            }
            // The fourth-representative question for the third owner follows a "YES" for the third
            // one.
            if (AddSecondBeneficialOwner == "YES" && AddThirdBeneficialOwner == "YES" && TBOTitle == "OTHERS" && TBOOtherTitle == "LE" && TBOAddThirdLegalRepresentative == "YES")
            {
                if (string.IsNullOrEmpty(TBOAddForthLegalRepresentative) || !ValidatorHelpers.IsTextLengthValid(TBOAddForthLegalRepresentative))
                {
                    failures.Add(new ValidationFailure("TBOAddForthLegalRepresentative", "Validation failed."));
                }
            }
            // The third owner's fourth-representative block needs both owner flags, "OTHERS", "LE"
            // and TBOAddForthLegalRepresentative equal to "YES".
            if (AddSecondBeneficialOwner == "YES" && AddThirdBeneficialOwner == "YES" && TBOTitle == "OTHERS" && TBOOtherTitle == "LE" && TBOAddForthLegalRepresentative == "YES")
            {
                if (string.IsNullOrEmpty(TBOForthLegalRepresentativeSurname) || !ValidatorHelpers.IsTextLengthValid(TBOForthLegalRepresentativeSurname))
                {
                    failures.Add(new ValidationFailure("TBOForthLegalRepresentativeSurname", "Validation failed."));
                }
            }
            // Optional first name for the third owner's fourth representative.
            if (AddSecondBeneficialOwner == "YES" && AddThirdBeneficialOwner == "YES" && TBOTitle == "OTHERS" && TBOOtherTitle == "LE" && TBOAddForthLegalRepresentative == "YES" && !string.IsNullOrEmpty(TBOForthLegalRepresentativeFirstName) && !ValidatorHelpers.IsTextLengthValid(TBOForthLegalRepresentativeFirstName))
            {
                failures.Add(new ValidationFailure("TBOForthLegalRepresentativeFirstName", "Validation failed."));
            }
            // Street and number of the third owner's fourth representative, required whenever its
            // block is open.
            if (AddSecondBeneficialOwner == "YES" && AddThirdBeneficialOwner == "YES" && TBOTitle == "OTHERS" && TBOOtherTitle == "LE" && TBOAddForthLegalRepresentative == "YES")
            {
                if (string.IsNullOrEmpty(TBOForthLegalRepresentativeStreetNameAndNumber) || !ValidatorHelpers.IsTextLengthValid(TBOForthLegalRepresentativeStreetNameAndNumber))
                {
                    failures.Add(new ValidationFailure("TBOForthLegalRepresentativeStreetNameAndNumber", "Validation failed."));
                }
            }
            // Postcode and town of the third owner's fourth representative, required whenever its
            // block is open.
            if (AddSecondBeneficialOwner == "YES" && AddThirdBeneficialOwner == "YES" && TBOTitle == "OTHERS" && TBOOtherTitle == "LE" && TBOAddForthLegalRepresentative == "YES")
            {
                if (string.IsNullOrEmpty(TBOForthLegalRepresentativePostcodeAndTownOrCity) || !ValidatorHelpers.IsTextLengthValid(TBOForthLegalRepresentativePostcodeAndTownOrCity))
                {
                    failures.Add(new ValidationFailure("TBOForthLegalRepresentativePostcodeAndTownOrCity", "Validation failed."));
                }
            }
            // Country of the third owner's fourth representative, required whenever its block is
            // open.
            if (AddSecondBeneficialOwner == "YES" && AddThirdBeneficialOwner == "YES" && TBOTitle == "OTHERS" && TBOOtherTitle == "LE" && TBOAddForthLegalRepresentative == "YES")
            {
                if (string.IsNullOrEmpty(TBOForthLegalRepresentativeCountry) || !ValidatorHelpers.IsTextLengthValid(TBOForthLegalRepresentativeCountry))
                {
                    failures.Add(new ValidationFailure("TBOForthLegalRepresentativeCountry", "Validation failed."));
                }
            }
            // Date of birth of the third owner's fourth representative, judged only by
            // IsValidDateOfBirth.
            if (AddSecondBeneficialOwner == "YES" && AddThirdBeneficialOwner == "YES" && TBOTitle == "OTHERS" && TBOOtherTitle == "LE" && TBOAddForthLegalRepresentative == "YES" && !ValidatorHelpers.IsValidDateOfBirth(TBOForthLegalRepresentativeDateOfBirth))
            {
                failures.Add(new ValidationFailure("TBOForthLegalRepresentativeDateOfBirth", "Validation failed."));
            }
            // Nationality of the third owner's fourth representative, required whenever its block
            // is open.
            if (AddSecondBeneficialOwner == "YES" && AddThirdBeneficialOwner == "YES" && TBOTitle == "OTHERS" && TBOOtherTitle == "LE" && TBOAddForthLegalRepresentative == "YES")
            {
                if (string.IsNullOrEmpty(TBOForthLegalRepresentativeNationality) || !ValidatorHelpers.IsTextLengthValid(TBOForthLegalRepresentativeNationality))
                {
                    failures.Add(new ValidationFailure("TBOForthLegalRepresentativeNationality", "Validation failed."));
                }
            }
            // Shareholding of the third owner's fourth representative; the last third-owner check.
            if (AddSecondBeneficialOwner == "YES" && AddThirdBeneficialOwner == "YES" && TBOTitle == "OTHERS" && TBOOtherTitle == "LE" && TBOAddForthLegalRepresentative == "YES")
            {
                if (string.IsNullOrEmpty(TBOForthLegalRepresentativeShareholding) || !ValidatorHelpers.IsTextLengthValid(TBOForthLegalRepresentativeShareholding))
                {
                    failures.Add(new ValidationFailure("TBOForthLegalRepresentativeShareholding", "Validation failed."));
                }
            }
            // The fourth-owner question is required only when both the second and third owners
            // were added; if either earlier answer is not "YES", a missing AddForthBeneficialOwner
            // goes unreported.
            if (AddSecondBeneficialOwner == "YES" && AddThirdBeneficialOwner == "YES")
            {
                if (string.IsNullOrEmpty(AddForthBeneficialOwner) || !ValidatorHelpers.IsTextLengthValid(AddForthBeneficialOwner))
                {
                    failures.Add(new ValidationFailure("AddForthBeneficialOwner", "Validation failed."));
                }
            }
            // The fourth owner's title is mandatory only when all three owner flags are exactly
            // "YES".
            if (AddSecondBeneficialOwner == "YES" && AddThirdBeneficialOwner == "YES" && AddForthBeneficialOwner == "YES")
            {
                if (string.IsNullOrEmpty(FrthBOTitle) || !ValidatorHelpers.IsTextLengthValid(FrthBOTitle))
                {
                    failures.Add(new ValidationFailure("FrthBOTitle", "Validation failed."));
                }
            }
            // From here each fourth-owner detail block tests all three owner flags plus
            // FrthBOTitle equal to "OTHERS".
            if (AddSecondBeneficialOwner == "YES" && AddThirdBeneficialOwner == "YES" && AddForthBeneficialOwner == "YES" && FrthBOTitle == "OTHERS")
            {
                if (string.IsNullOrEmpty(FrthBOOtherTitle) || !ValidatorHelpers.IsTextLengthValid(FrthBOOtherTitle))
                {
                    failures.Add(new ValidationFailure("FrthBOOtherTitle", "Validation failed."));
                }
            }
            // Surname of the fourth owner, required whatever its first-name flag says.
            if (AddSecondBeneficialOwner == "YES" && AddThirdBeneficialOwner == "YES" && AddForthBeneficialOwner == "YES" && FrthBOTitle == "OTHERS")
            {
                if (string.IsNullOrEmpty(FrthBOOtherSurname) || !ValidatorHelpers.IsTextLengthValid(FrthBOOtherSurname))
                {
                    failures.Add(new ValidationFailure("FrthBOOtherSurname", "Validation failed."));
                }
            }
            // With IsFrthBOOtherFirstNameApplicable true the fourth owner's first name is skipped;
            // with it false an empty first name adds FrthBOOtherFirstName.
            if (AddSecondBeneficialOwner == "YES" && AddThirdBeneficialOwner == "YES" && AddForthBeneficialOwner == "YES" && FrthBOTitle == "OTHERS" && !IsFrthBOOtherFirstNameApplicable)
            {
                if (string.IsNullOrEmpty(FrthBOOtherFirstName) || !ValidatorHelpers.IsTextLengthValid(FrthBOOtherFirstName))
                {
                    failures.Add(new ValidationFailure("FrthBOOtherFirstName", "Validation failed."));
                }
            }
            // Street of the fourth owner, required under the four-part owner condition.
            if (AddSecondBeneficialOwner == "YES" && AddThirdBeneficialOwner == "YES" && AddForthBeneficialOwner == "YES" && FrthBOTitle == "OTHERS")
            {
                if (string.IsNullOrEmpty(FrthBOOtherStreet) || !ValidatorHelpers.IsTextLengthValid(FrthBOOtherStreet))
                {
                    failures.Add(new ValidationFailure("FrthBOOtherStreet", "Validation failed."));
                }
            }
            // Postcode of the fourth owner, tested only for presence and length.
            if (AddSecondBeneficialOwner == "YES" && AddThirdBeneficialOwner == "YES" && AddForthBeneficialOwner == "YES" && FrthBOTitle == "OTHERS")
            {
                if (string.IsNullOrEmpty(FrthBOOtherPostcode) || !ValidatorHelpers.IsTextLengthValid(FrthBOOtherPostcode))
                {
                    failures.Add(new ValidationFailure("FrthBOOtherPostcode", "Validation failed."));
                }
            }
            // Country of the fourth owner, tested only for presence and length.
            if (AddSecondBeneficialOwner == "YES" && AddThirdBeneficialOwner == "YES" && AddForthBeneficialOwner == "YES" && FrthBOTitle == "OTHERS")
            {
                if (string.IsNullOrEmpty(FrthBOOtherCountry) || !ValidatorHelpers.IsTextLengthValid(FrthBOOtherCountry))
                {
                    failures.Add(new ValidationFailure("FrthBOOtherCountry", "Validation failed."));
                }
            }
            // Date of birth of the fourth owner, judged by IsValidDateOfBirth with no separate
            // presence test.
            if (AddSecondBeneficialOwner == "YES" && AddThirdBeneficialOwner == "YES" && AddForthBeneficialOwner == "YES" && FrthBOTitle == "OTHERS" && !ValidatorHelpers.IsValidDateOfBirth(FrthBOOtherDateOfBirth))
            {
                failures.Add(new ValidationFailure("FrthBOOtherDateOfBirth", "Validation failed."));
            }
            // Birthplace of the fourth owner, required under the four-part owner condition.
            if (AddSecondBeneficialOwner == "YES" && AddThirdBeneficialOwner == "YES" && AddForthBeneficialOwner == "YES" && FrthBOTitle == "OTHERS")
            {
                if (string.IsNullOrEmpty(FrthBOOtherBirthPlace) || !ValidatorHelpers.IsTextLengthValid(FrthBOOtherBirthPlace))
                {
                    failures.Add(new ValidationFailure("FrthBOOtherBirthPlace", "Validation failed."));
                }
            }
            // Nationality of the fourth owner, required under the four-part owner condition.
            if (AddSecondBeneficialOwner == "YES" && AddThirdBeneficialOwner == "YES" && AddForthBeneficialOwner == "YES" && FrthBOTitle == "OTHERS")
            {
                if (string.IsNullOrEmpty(FrthBOOtherNationality) || !ValidatorHelpers.IsTextLengthValid(FrthBOOtherNationality))
                {
                    failures.Add(new ValidationFailure("FrthBOOtherNationality", "Validation failed."));
                }
            }
            // Occupation of the fourth owner, required under the four-part owner condition.
            if (AddSecondBeneficialOwner == "YES" && AddThirdBeneficialOwner == "YES" && AddForthBeneficialOwner == "YES" && FrthBOTitle == "OTHERS")
            {
                if (string.IsNullOrEmpty(FrthBOOtherOccupation) || !ValidatorHelpers.IsTextLengthValid(FrthBOOtherOccupation))
                {
                    failures.Add(new ValidationFailure("FrthBOOtherOccupation", "Validation failed."));
                }
            }
            // Passport number of the fourth owner, required under the four-part owner condition.
            if (AddSecondBeneficialOwner == "YES" && AddThirdBeneficialOwner == "YES" && AddForthBeneficialOwner == "YES" && FrthBOTitle == "OTHERS")
            {
                if (string.IsNullOrEmpty(FrthBOOtherPassportNumber) || !ValidatorHelpers.IsTextLengthValid(FrthBOOtherPassportNumber))
                {
                    failures.Add(new ValidationFailure("FrthBOOtherPassportNumber", "Validation failed."));
                }
            }
            // The fourth owner's TIN country, required under the four-part owner condition.
            if (AddSecondBeneficialOwner == "YES" && AddThirdBeneficialOwner == "YES" && AddForthBeneficialOwner == "YES" && FrthBOTitle == "OTHERS")
            {
                if (string.IsNullOrEmpty(FrthBOTINOneCountry) || !ValidatorHelpers.IsTextLengthValid(FrthBOTINOneCountry))
                {
                    failures.Add(new ValidationFailure("FrthBOTINOneCountry", "Validation failed."));
                }
            }
            // The fourth owner's TIN is required whatever reason is given.
            if (AddSecondBeneficialOwner == "YES" && AddThirdBeneficialOwner == "YES" && AddForthBeneficialOwner == "YES" && FrthBOTitle == "OTHERS")
            {
                if (string.IsNullOrEmpty(FrthBOTINOne) || !ValidatorHelpers.IsTextLengthValid(FrthBOTINOne))
                {
                    failures.Add(new ValidationFailure("FrthBOTINOne", "Validation failed."));
                }
            }
            // The fourth owner's TIN reason is required; its exact value decides the next block.
            if (AddSecondBeneficialOwner == "YES" && AddThirdBeneficialOwner == "YES" && AddForthBeneficialOwner == "YES" && FrthBOTitle == "OTHERS")
            {
                if (string.IsNullOrEmpty(FrthBOTINOneReason) || !ValidatorHelpers.IsTextLengthValid(FrthBOTINOneReason))
                {
                    failures.Add(new ValidationFailure("FrthBOTINOneReason", "Validation failed."));
                }
            }
            // Worked example: all three owner flags "YES", FrthBOTitle "OTHERS", reason
            // "UNABLE_TO_OBTAIN_TIN" and an empty explanation add FrthBOTINOneReasonExplanation.
            if (AddSecondBeneficialOwner == "YES" && AddThirdBeneficialOwner == "YES" && AddForthBeneficialOwner == "YES" && FrthBOTitle == "OTHERS" && FrthBOTINOneReason == "UNABLE_TO_OBTAIN_TIN")
            {
                if (string.IsNullOrEmpty(FrthBOTINOneReasonExplanation) || !ValidatorHelpers.IsTextLengthValid(FrthBOTINOneReasonExplanation))
                {
                    failures.Add(new ValidationFailure("FrthBOTINOneReasonExplanation", "Validation failed."));
                }
            }
            // Relationship of the fourth owner to the policyholder, required under the four-part
            // owner condition.
            if (AddSecondBeneficialOwner == "YES" && AddThirdBeneficialOwner == "YES" && AddForthBeneficialOwner == "YES" && FrthBOTitle == "OTHERS")
            {
                if (string.IsNullOrEmpty(FrthBORelationshipToThePolicyholder) || !ValidatorHelpers.IsTextLengthValid(FrthBORelationshipToThePolicyholder))
                {
                    failures.Add(new ValidationFailure("FrthBORelationshipToThePolicyholder", "Validation failed."));
                }
            }
            // The fourth owner's first representative is required when all three owner flags are
            // "YES" and FrthBOOtherTitle is exactly "LE".
            if (AddSecondBeneficialOwner == "YES" && AddThirdBeneficialOwner == "YES" && AddForthBeneficialOwner == "YES" && FrthBOOtherTitle == "LE")
            {
                if (string.IsNullOrEmpty(FrthBOFirstLegalRepresentativeSurname) || !ValidatorHelpers.IsTextLengthValid(FrthBOFirstLegalRepresentativeSurname))
                {
                    failures.Add(new ValidationFailure("FrthBOFirstLegalRepresentativeSurname", "Validation failed."));
                }
            }
            // Optional first name for the fourth owner's first representative; only a present
            // value rejected by the length helper fails.
            if (AddSecondBeneficialOwner == "YES" && AddThirdBeneficialOwner == "YES" && AddForthBeneficialOwner == "YES" && FrthBOOtherTitle == "LE" && !string.IsNullOrEmpty(FrthBOFirstLegalRepresentativeFirstName) && !ValidatorHelpers.IsTextLengthValid(FrthBOFirstLegalRepresentativeFirstName))
            {
                failures.Add(new ValidationFailure("FrthBOFirstLegalRepresentativeFirstName", "Validation failed."));
            }
            // Street and number of the fourth owner's first representative, required whenever its
            // block is open.
            if (AddSecondBeneficialOwner == "YES" && AddThirdBeneficialOwner == "YES" && AddForthBeneficialOwner == "YES" && FrthBOOtherTitle == "LE")
            {
                if (string.IsNullOrEmpty(FrthBOFirstLegalRepresentativeStreetNameAndNumber) || !ValidatorHelpers.IsTextLengthValid(FrthBOFirstLegalRepresentativeStreetNameAndNumber))
                {
                    failures.Add(new ValidationFailure("FrthBOFirstLegalRepresentativeStreetNameAndNumber", "Validation failed."));
                }
            }
            // Postcode and town of the fourth owner's first representative, required whenever its
            // block is open.
            if (AddSecondBeneficialOwner == "YES" && AddThirdBeneficialOwner == "YES" && AddForthBeneficialOwner == "YES" && FrthBOOtherTitle == "LE")
            {
                if (string.IsNullOrEmpty(FrthBOFirstLegalRepresentativePostcodeAndTownOrCity) || !ValidatorHelpers.IsTextLengthValid(FrthBOFirstLegalRepresentativePostcodeAndTownOrCity))
                {
                    failures.Add(new ValidationFailure("FrthBOFirstLegalRepresentativePostcodeAndTownOrCity", "Validation failed."));
                }
            }
            // Country of the fourth owner's first representative, required whenever its block is
            // open.
            if (AddSecondBeneficialOwner == "YES" && AddThirdBeneficialOwner == "YES" && AddForthBeneficialOwner == "YES" && FrthBOOtherTitle == "LE")
            {
                if (string.IsNullOrEmpty(FrthBOFirstLegalRepresentativeCountry) || !ValidatorHelpers.IsTextLengthValid(FrthBOFirstLegalRepresentativeCountry))
                {
                    failures.Add(new ValidationFailure("FrthBOFirstLegalRepresentativeCountry", "Validation failed."));
                }
            }
            // Date of birth of the fourth owner's first representative, judged only by
            // IsValidDateOfBirth.
            if (AddSecondBeneficialOwner == "YES" && AddThirdBeneficialOwner == "YES" && AddForthBeneficialOwner == "YES" && FrthBOOtherTitle == "LE" && !ValidatorHelpers.IsValidDateOfBirth(FrthBOFirstLegalRepresentativeDateOfBirth))
            {
                failures.Add(new ValidationFailure("FrthBOFirstLegalRepresentativeDateOfBirth", "Validation failed."));
            }
            // Nationality of the fourth owner's first representative, required whenever its block
            // is open.
            if (AddSecondBeneficialOwner == "YES" && AddThirdBeneficialOwner == "YES" && AddForthBeneficialOwner == "YES" && FrthBOOtherTitle == "LE")
            {
                if (string.IsNullOrEmpty(FrthBOFirstLegalRepresentativeNationality) || !ValidatorHelpers.IsTextLengthValid(FrthBOFirstLegalRepresentativeNationality))
                {
                    failures.Add(new ValidationFailure("FrthBOFirstLegalRepresentativeNationality", "Validation failed."));
                }
            }
            // Shareholding of the fourth owner's first representative, tested as text only.
            if (AddSecondBeneficialOwner == "YES" && AddThirdBeneficialOwner == "YES" && AddForthBeneficialOwner == "YES" && FrthBOOtherTitle == "LE")
            {
                if (string.IsNullOrEmpty(FrthBOFirstLegalRepresentativeShareholding) || !ValidatorHelpers.IsTextLengthValid(FrthBOFirstLegalRepresentativeShareholding))
                {
                    failures.Add(new ValidationFailure("FrthBOFirstLegalRepresentativeShareholding", "Validation failed."));
                }
            }
            // The second-representative question for the fourth owner is required once its first
            // representative is required.
            if (AddSecondBeneficialOwner == "YES" && AddThirdBeneficialOwner == "YES" && AddForthBeneficialOwner == "YES" && FrthBOOtherTitle == "LE")
            {
                if (string.IsNullOrEmpty(FrthBOAddSecondLegalRepresentative) || !ValidatorHelpers.IsTextLengthValid(FrthBOAddSecondLegalRepresentative))
                {
                    failures.Add(new ValidationFailure("FrthBOAddSecondLegalRepresentative", "Validation failed."));
                }
            }
            // The fourth owner's second-representative block opens when all three owner flags and
            // FrthBOAddSecondLegalRepresentative are "YES".
            if (AddSecondBeneficialOwner == "YES" && AddThirdBeneficialOwner == "YES" && AddForthBeneficialOwner == "YES" && FrthBOAddSecondLegalRepresentative == "YES")
            {
                if (string.IsNullOrEmpty(FrthBOSecondLegalRepresentativeSurname) || !ValidatorHelpers.IsTextLengthValid(FrthBOSecondLegalRepresentativeSurname))
                {
                    failures.Add(new ValidationFailure("FrthBOSecondLegalRepresentativeSurname", "Validation failed."));
                }
            }
            // Optional first name for the fourth owner's second representative.
            if (AddSecondBeneficialOwner == "YES" && AddThirdBeneficialOwner == "YES" && AddForthBeneficialOwner == "YES" && FrthBOAddSecondLegalRepresentative == "YES" && !string.IsNullOrEmpty(FrthBOSecondLegalRepresentativeFirstName) && !ValidatorHelpers.IsTextLengthValid(FrthBOSecondLegalRepresentativeFirstName))
            {
                failures.Add(new ValidationFailure("FrthBOSecondLegalRepresentativeFirstName", "Validation failed."));
            }
            // Street and number of the fourth owner's second representative, required whenever its
            // block is open.
            if (AddSecondBeneficialOwner == "YES" && AddThirdBeneficialOwner == "YES" && AddForthBeneficialOwner == "YES" && FrthBOAddSecondLegalRepresentative == "YES")
            {
                if (string.IsNullOrEmpty(FrthBOSecondLegalRepresentativeStreetNameAndNumber) || !ValidatorHelpers.IsTextLengthValid(FrthBOSecondLegalRepresentativeStreetNameAndNumber))
                {
                    failures.Add(new ValidationFailure("FrthBOSecondLegalRepresentativeStreetNameAndNumber", "Validation failed."));
                }
            }
            // Postcode and town of the fourth owner's second representative, required whenever its
            // block is open.
            if (AddSecondBeneficialOwner == "YES" && AddThirdBeneficialOwner == "YES" && AddForthBeneficialOwner == "YES" && FrthBOAddSecondLegalRepresentative == "YES")
            {
                if (string.IsNullOrEmpty(FrthBOSecondLegalRepresentativePostcodeAndTownOrCity) || !ValidatorHelpers.IsTextLengthValid(FrthBOSecondLegalRepresentativePostcodeAndTownOrCity))
                {
                    failures.Add(new ValidationFailure("FrthBOSecondLegalRepresentativePostcodeAndTownOrCity", "Validation failed."));
                }
            }
            // Country of the fourth owner's second representative, required whenever its block is
            // open.
            if (AddSecondBeneficialOwner == "YES" && AddThirdBeneficialOwner == "YES" && AddForthBeneficialOwner == "YES" && FrthBOAddSecondLegalRepresentative == "YES")
            {
                if (string.IsNullOrEmpty(FrthBOSecondLegalRepresentativeCountry) || !ValidatorHelpers.IsTextLengthValid(FrthBOSecondLegalRepresentativeCountry))
                {
                    failures.Add(new ValidationFailure("FrthBOSecondLegalRepresentativeCountry", "Validation failed."));
                }
            }
            // Date of birth of the fourth owner's second representative, judged only by
            // IsValidDateOfBirth.
            if (AddSecondBeneficialOwner == "YES" && AddThirdBeneficialOwner == "YES" && AddForthBeneficialOwner == "YES" && FrthBOAddSecondLegalRepresentative == "YES" && !ValidatorHelpers.IsValidDateOfBirth(FrthBOSecondLegalRepresentativeDateOfBirth))
            {
                failures.Add(new ValidationFailure("FrthBOSecondLegalRepresentativeDateOfBirth", "Validation failed."));
            }
            // Nationality of the fourth owner's second representative, required whenever its block
            // is open.
            if (AddSecondBeneficialOwner == "YES" && AddThirdBeneficialOwner == "YES" && AddForthBeneficialOwner == "YES" && FrthBOAddSecondLegalRepresentative == "YES")
            {
                if (string.IsNullOrEmpty(FrthBOSecondLegalRepresentativeNationality) || !ValidatorHelpers.IsTextLengthValid(FrthBOSecondLegalRepresentativeNationality))
                {
                    failures.Add(new ValidationFailure("FrthBOSecondLegalRepresentativeNationality", "Validation failed."));
                }
            }
            // Shareholding of the fourth owner's second representative, tested as text only.
            if (AddSecondBeneficialOwner == "YES" && AddThirdBeneficialOwner == "YES" && AddForthBeneficialOwner == "YES" && FrthBOAddSecondLegalRepresentative == "YES")
            {
                if (string.IsNullOrEmpty(FrthBOSecondLegalRepresentativeShareholding) || !ValidatorHelpers.IsTextLengthValid(FrthBOSecondLegalRepresentativeShareholding))
                {
                    failures.Add(new ValidationFailure("FrthBOSecondLegalRepresentativeShareholding", "Validation failed."));
                }
            }
            // The third-representative question for the fourth owner is asked only after a "YES"
            // for the second one.
            if (AddSecondBeneficialOwner == "YES" && AddThirdBeneficialOwner == "YES" && AddForthBeneficialOwner == "YES" && FrthBOAddSecondLegalRepresentative == "YES")
            {
                if (string.IsNullOrEmpty(FrthBOAddThirdLegalRepresentative) || !ValidatorHelpers.IsTextLengthValid(FrthBOAddThirdLegalRepresentative))
                {
                    failures.Add(new ValidationFailure("FrthBOAddThirdLegalRepresentative", "Validation failed."));
                }
            }
            // The fourth owner's third-representative block opens when all three owner flags and
            // FrthBOAddThirdLegalRepresentative are "YES".
            if (AddSecondBeneficialOwner == "YES" && AddThirdBeneficialOwner == "YES" && AddForthBeneficialOwner == "YES" && FrthBOAddThirdLegalRepresentative == "YES")
            {
                if (string.IsNullOrEmpty(FrthBOThirdLegalRepresentativeSurname) || !ValidatorHelpers.IsTextLengthValid(FrthBOThirdLegalRepresentativeSurname))
                {
                    failures.Add(new ValidationFailure("FrthBOThirdLegalRepresentativeSurname", "Validation failed."));
                }
            }
            // Optional first name for the fourth owner's third representative.
            if (AddSecondBeneficialOwner == "YES" && AddThirdBeneficialOwner == "YES" && AddForthBeneficialOwner == "YES" && FrthBOAddThirdLegalRepresentative == "YES" && !string.IsNullOrEmpty(FrthBOThirdLegalRepresentativeFirstName) && !ValidatorHelpers.IsTextLengthValid(FrthBOThirdLegalRepresentativeFirstName))
            {
                failures.Add(new ValidationFailure("FrthBOThirdLegalRepresentativeFirstName", "Validation failed."));
            }
            // Street and number of the fourth owner's third representative, required whenever its
            // block is open.
            if (AddSecondBeneficialOwner == "YES" && AddThirdBeneficialOwner == "YES" && AddForthBeneficialOwner == "YES" && FrthBOAddThirdLegalRepresentative == "YES")
            {
                if (string.IsNullOrEmpty(FrthBOThirdLegalRepresentativeStreetNameAndNumber) || !ValidatorHelpers.IsTextLengthValid(FrthBOThirdLegalRepresentativeStreetNameAndNumber))
                {
                    failures.Add(new ValidationFailure("FrthBOThirdLegalRepresentativeStreetNameAndNumber", "Validation failed."));
                }
            }
            // Postcode and town of the fourth owner's third representative, required whenever its
            // block is open.
            if (AddSecondBeneficialOwner == "YES" && AddThirdBeneficialOwner == "YES" && AddForthBeneficialOwner == "YES" && FrthBOAddThirdLegalRepresentative == "YES")
            {
                if (string.IsNullOrEmpty(FrthBOThirdLegalRepresentativePostcodeAndTownOrCity) || !ValidatorHelpers.IsTextLengthValid(FrthBOThirdLegalRepresentativePostcodeAndTownOrCity))
                {
                    failures.Add(new ValidationFailure("FrthBOThirdLegalRepresentativePostcodeAndTownOrCity", "Validation failed."));
                }
            }
            // Country of the fourth owner's third representative, required whenever its block is
            // open.
            if (AddSecondBeneficialOwner == "YES" && AddThirdBeneficialOwner == "YES" && AddForthBeneficialOwner == "YES" && FrthBOAddThirdLegalRepresentative == "YES")
            {
                if (string.IsNullOrEmpty(FrthBOThirdLegalRepresentativeCountry) || !ValidatorHelpers.IsTextLengthValid(FrthBOThirdLegalRepresentativeCountry))
                {
                    failures.Add(new ValidationFailure("FrthBOThirdLegalRepresentativeCountry", "Validation failed."));
                }
            }
            // Date of birth of the fourth owner's third representative, judged only by
            // IsValidDateOfBirth.
            if (AddSecondBeneficialOwner == "YES" && AddThirdBeneficialOwner == "YES" && AddForthBeneficialOwner == "YES" && FrthBOAddThirdLegalRepresentative == "YES" && !ValidatorHelpers.IsValidDateOfBirth(FrthBOThirdLegalRepresentativeDateOfBirth))
            {
                failures.Add(new ValidationFailure("FrthBOThirdLegalRepresentativeDateOfBirth", "Validation failed."));
            }
            // Nationality of the fourth owner's third representative, required whenever its block
            // is open.
            if (AddSecondBeneficialOwner == "YES" && AddThirdBeneficialOwner == "YES" && AddForthBeneficialOwner == "YES" && FrthBOAddThirdLegalRepresentative == "YES")
            {
                if (string.IsNullOrEmpty(FrthBOThirdLegalRepresentativeNationality) || !ValidatorHelpers.IsTextLengthValid(FrthBOThirdLegalRepresentativeNationality))
                {
                    failures.Add(new ValidationFailure("FrthBOThirdLegalRepresentativeNationality", "Validation failed."));
                }
            }
            // Shareholding of the fourth owner's third representative, tested as text only.
            if (AddSecondBeneficialOwner == "YES" && AddThirdBeneficialOwner == "YES" && AddForthBeneficialOwner == "YES" && FrthBOAddThirdLegalRepresentative == "YES")
            {
                if (string.IsNullOrEmpty(FrthBOThirdLegalRepresentativeShareholding) || !ValidatorHelpers.IsTextLengthValid(FrthBOThirdLegalRepresentativeShareholding))
                {
                    failures.Add(new ValidationFailure("FrthBOThirdLegalRepresentativeShareholding", "Validation failed."));
                }
            }
            // The fourth-representative question for the fourth owner follows a "YES" for the
            // third one; it is the final question of the last chain.
            if (AddSecondBeneficialOwner == "YES" && AddThirdBeneficialOwner == "YES" && AddForthBeneficialOwner == "YES" && FrthBOAddThirdLegalRepresentative == "YES")
            {
                if (string.IsNullOrEmpty(FrthBOAddForthLegalRepresentative) || !ValidatorHelpers.IsTextLengthValid(FrthBOAddForthLegalRepresentative))
                {
                    failures.Add(new ValidationFailure("FrthBOAddForthLegalRepresentative", "Validation failed."));
                }
            }
            // The fourth owner's fourth-representative block opens when all three owner flags and
            // FrthBOAddForthLegalRepresentative are "YES".
            if (AddSecondBeneficialOwner == "YES" && AddThirdBeneficialOwner == "YES" && AddForthBeneficialOwner == "YES" && FrthBOAddForthLegalRepresentative == "YES")
            {
                if (string.IsNullOrEmpty(FrthBOForthLegalRepresentativeSurname) || !ValidatorHelpers.IsTextLengthValid(FrthBOForthLegalRepresentativeSurname))
                {
                    failures.Add(new ValidationFailure("FrthBOForthLegalRepresentativeSurname", "Validation failed."));
                }
            }
            // Optional first name for the fourth owner's fourth representative.
            if (AddSecondBeneficialOwner == "YES" && AddThirdBeneficialOwner == "YES" && AddForthBeneficialOwner == "YES" && FrthBOAddForthLegalRepresentative == "YES" && !string.IsNullOrEmpty(FrthBOForthLegalRepresentativeFirstName) && !ValidatorHelpers.IsTextLengthValid(FrthBOForthLegalRepresentativeFirstName))
            {
                failures.Add(new ValidationFailure("FrthBOForthLegalRepresentativeFirstName", "Validation failed."));
            }
            // Street and number of the fourth owner's fourth representative, required whenever its
            // block is open.
            if (AddSecondBeneficialOwner == "YES" && AddThirdBeneficialOwner == "YES" && AddForthBeneficialOwner == "YES" && FrthBOAddForthLegalRepresentative == "YES")
            {
                if (string.IsNullOrEmpty(FrthBOForthLegalRepresentativeStreetNameAndNumber) || !ValidatorHelpers.IsTextLengthValid(FrthBOForthLegalRepresentativeStreetNameAndNumber))
                {
                    failures.Add(new ValidationFailure("FrthBOForthLegalRepresentativeStreetNameAndNumber", "Validation failed."));
                }
            }
            // Postcode and town of the fourth owner's fourth representative, required whenever its
            // block is open.
            if (AddSecondBeneficialOwner == "YES" && AddThirdBeneficialOwner == "YES" && AddForthBeneficialOwner == "YES" && FrthBOAddForthLegalRepresentative == "YES")
            {
                if (string.IsNullOrEmpty(FrthBOForthLegalRepresentativePostcodeAndTownOrCity) || !ValidatorHelpers.IsTextLengthValid(FrthBOForthLegalRepresentativePostcodeAndTownOrCity))
                {
                    failures.Add(new ValidationFailure("FrthBOForthLegalRepresentativePostcodeAndTownOrCity", "Validation failed."));
                }
            }
            // Country of the fourth owner's fourth representative, required whenever its block is
            // open.
            if (AddSecondBeneficialOwner == "YES" && AddThirdBeneficialOwner == "YES" && AddForthBeneficialOwner == "YES" && FrthBOAddForthLegalRepresentative == "YES")
            {
                if (string.IsNullOrEmpty(FrthBOForthLegalRepresentativeCountry) || !ValidatorHelpers.IsTextLengthValid(FrthBOForthLegalRepresentativeCountry))
                {
                    failures.Add(new ValidationFailure("FrthBOForthLegalRepresentativeCountry", "Validation failed."));
                }
            }
            // Date of birth of the fourth owner's fourth representative, judged only by
            // IsValidDateOfBirth.
            if (AddSecondBeneficialOwner == "YES" && AddThirdBeneficialOwner == "YES" && AddForthBeneficialOwner == "YES" && FrthBOAddForthLegalRepresentative == "YES" && !ValidatorHelpers.IsValidDateOfBirth(FrthBOForthLegalRepresentativeDateOfBirth))
            {
                failures.Add(new ValidationFailure("FrthBOForthLegalRepresentativeDateOfBirth", "Validation failed."));
            }
            // Nationality of the fourth owner's fourth representative, required whenever its block
            // is open.
            if (AddSecondBeneficialOwner == "YES" && AddThirdBeneficialOwner == "YES" && AddForthBeneficialOwner == "YES" && FrthBOAddForthLegalRepresentative == "YES")
            {
                if (string.IsNullOrEmpty(FrthBOForthLegalRepresentativeNationality) || !ValidatorHelpers.IsTextLengthValid(FrthBOForthLegalRepresentativeNationality))
                {
                    failures.Add(new ValidationFailure("FrthBOForthLegalRepresentativeNationality", "Validation failed."));
                }
            }
            // Shareholding of the fourth owner's fourth representative; the last check before the
            // result is built.
            if (AddSecondBeneficialOwner == "YES" && AddThirdBeneficialOwner == "YES" && AddForthBeneficialOwner == "YES" && FrthBOAddForthLegalRepresentative == "YES")
            {
                if (string.IsNullOrEmpty(FrthBOForthLegalRepresentativeShareholding) || !ValidatorHelpers.IsTextLengthValid(FrthBOForthLegalRepresentativeShareholding))
                {
                    failures.Add(new ValidationFailure("FrthBOForthLegalRepresentativeShareholding", "Validation failed."));
                }
            }

            // Wraps every collected failure in a ValidationResult. An empty list gives IsValid
            // true, and otherwise the caller reads the Errors collection, where each entry's
            // property name points at the failing key.
            return new ValidationResult(failures);
        }

        #endregion
    }
}
