using System;
using System.Collections.Generic;
using FluentValidation.Results;
using ObvaRen.Genesis.Framework.PDS.Entity;
using ObvaRen.Genesis.Framework.PDS.TagValidator;
namespace ObvaRen.TagValidators.Series.Two
{
    /// <summary>
    /// This validator checks the beneficial-owner properties of an entity. There are up to four
    /// owners, chained by the Add...BeneficialOwner flags. Each failure is keyed by property name
    /// with the same generic message, so callers tell failures apart by property name only.
    /// </summary>
    public class SwAppProcessBeneficialOwnerTagValidator : ITagSpecificValidator
    {
   		/// <summary>
   		/// The method reads every value first, then runs the rules in a fixed order without
   		/// returning early. All failures found in one pass are reported together.
   		/// </summary>
   		public override ValidationResult IsSatisfiedby(EntityBase entity)
        {
					// This list collects failures in check order and is only ever appended to.
					var errors = new List<ValidationFailure>();
var fBOTitle = entity.GetValue<string>("FBOTitle");
var fBODonarOrPremium = entity.GetValue<bool>("FBODonarOrPremium");
var fBOOtherTitle = entity.GetValue<string>("FBOOtherTitle");
var fBOOtherSurname = entity.GetValue<string>("FBOOtherSurname");
var fBOOtherFirstName = entity.GetValue<string>("FBOOtherFirstName");
var isFBOOtherFirstNameApplicable = entity.GetValue<bool>("IsFBOOtherFirstNameApplicable");
var fBOOtherStreet = entity.GetValue<string>("FBOOtherStreet");
var fBOOtherPostcode = entity.GetValue<string>("FBOOtherPostcode");
var fBOOtherCountry = entity.GetValue<string>("FBOOtherCountry");
var fBOOtherDateOfBirth = entity.GetValue<DateTime>("FBOOtherDateOfBirth");
var fBOOtherBirthPlace = entity.GetValue<string>("FBOOtherBirthPlace");
var fBOOtherNationality = entity.GetValue<string>("FBOOtherNationality");
var fBOOtherOccupation = entity.GetValue<string>("FBOOtherOccupation");
var fBOOtherPassportNumber = entity.GetValue<string>("FBOOtherPassportNumber");
var fBOTINOneCountry = entity.GetValue<string>("FBOTINOneCountry");
var fBOTINOne = entity.GetValue<string>("FBOTINOne");
var fBOTINOneReason = entity.GetValue<string>("FBOTINOneReason");
var fBOTINOneReasonExplanation = entity.GetValue<string>("FBOTINOneReasonExplanation");
var isFBOTINConfirmed = entity.GetValue<bool>("IsFBOTINConfirmed");
var fBOTINTwoCountry = entity.GetValue<string>("FBOTINTwoCountry");
var fBOTINTwo = entity.GetValue<string>("FBOTINTwo");
var fBOTINTwoReason = entity.GetValue<string>("FBOTINTwoReason");
var fBOTINTwoReasonExplanation = entity.GetValue<string>("FBOTINTwoReasonExplanation");
var fBOTINThreeCountry = entity.GetValue<string>("FBOTINThreeCountry");
var fBOTINThree = entity.GetValue<string>("FBOTINThree");
var fBOTINThreeReason = entity.GetValue<string>("FBOTINThreeReason");
var fBOTINThreeReasonExplanation = entity.GetValue<string>("FBOTINThreeReasonExplanation");
var fBOTINFourCountry = entity.GetValue<string>("FBOTINFourCountry");
var fBOTINFour = entity.GetValue<string>("FBOTINFour");
var fBOTINFourReason = entity.GetValue<string>("FBOTINFourReason");
var fBOTINFourReasonExplanation = entity.GetValue<string>("FBOTINFourReasonExplanation");
var fBORelationshipToThePolicyholder = entity.GetValue<string>("FBORelationshipToThePolicyholder");
var addSecondBeneficialOwner = entity.GetValue<string>("AddSecondBeneficialOwner");
var sBOTitle = entity.GetValue<string>("SBOTitle");
var sBODonarOrPremium = entity.GetValue<bool>("SBODonarOrPremium");
var sBOOtherTitle = entity.GetValue<string>("SBOOtherTitle");
var sBOOtherSurname = entity.GetValue<string>("SBOOtherSurname");
var sBOOtherFirstName = entity.GetValue<string>("SBOOtherFirstName");
var isSBOOtherFirstNameApplicable = entity.GetValue<bool>("IsSBOOtherFirstNameApplicable");
var sBOOtherStreet = entity.GetValue<string>("SBOOtherStreet");
var sBOOtherPostcode = entity.GetValue<string>("SBOOtherPostcode");
var sBOOtherCountry = entity.GetValue<string>("SBOOtherCountry");
var sBOOtherDateOfBirth = entity.GetValue<DateTime>("SBOOtherDateOfBirth");
var sBOOtherBirthPlace = entity.GetValue<string>("SBOOtherBirthPlace");
var sBOOtherNationality = entity.GetValue<string>("SBOOtherNationality");
var sBOOtherOccupation = entity.GetValue<string>("SBOOtherOccupation");
var sBOOtherPassportNumber = entity.GetValue<string>("SBOOtherPassportNumber");
var sBOTINOneCountry = entity.GetValue<string>("SBOTINOneCountry");
var sBOTINOne = entity.GetValue<string>("SBOTINOne");
var sBOTINOneReason = entity.GetValue<string>("SBOTINOneReason");
var sBOTINOneReasonExplanation = entity.GetValue<string>("SBOTINOneReasonExplanation");
var isSBOTINConfirmed = entity.GetValue<bool>("IsSBOTINConfirmed");
var sBOTINTwoCountry = entity.GetValue<string>("SBOTINTwoCountry");
var sBOTINTwo = entity.GetValue<string>("SBOTINTwo");
var sBOTINTwoReason = entity.GetValue<string>("SBOTINTwoReason");
var sBOTINTwoReasonExplanation = entity.GetValue<string>("SBOTINTwoReasonExplanation");
var sBOTINThreeCountry = entity.GetValue<string>("SBOTINThreeCountry");
var sBOTINThree = entity.GetValue<string>("SBOTINThree");
var sBOTINThreeReason = entity.GetValue<string>("SBOTINThreeReason");
var sBOTINThreeReasonExplanation = entity.GetValue<string>("SBOTINThreeReasonExplanation");
var sBOTINFourCountry = entity.GetValue<string>("SBOTINFourCountry");
var sBOTINFour = entity.GetValue<string>("SBOTINFour");
var sBOTINFourReason = entity.GetValue<string>("SBOTINFourReason");
var sBOTINFourReasonExplanation = entity.GetValue<string>("SBOTINFourReasonExplanation");
var sBORelationshipToThePolicyholder = entity.GetValue<string>("SBORelationshipToThePolicyholder");
var addThirdBeneficialOwner = entity.GetValue<string>("AddThirdBeneficialOwner");
var tBOTitle = entity.GetValue<string>("TBOTitle");
var tBODonarOrPremium = entity.GetValue<bool>("TBODonarOrPremium");
var tBOOtherTitle = entity.GetValue<string>("TBOOtherTitle");
var tBOOtherSurname = entity.GetValue<string>("TBOOtherSurname");
var tBOOtherFirstName = entity.GetValue<string>("TBOOtherFirstName");
var isTBOOtherFirstNameApplicable = entity.GetValue<bool>("IsTBOOtherFirstNameApplicable");
var tBOOtherStreet = entity.GetValue<string>("TBOOtherStreet");
var tBOOtherPostcode = entity.GetValue<string>("TBOOtherPostcode");
var tBOOtherCountry = entity.GetValue<string>("TBOOtherCountry");
var tBOOtherDateOfBirth = entity.GetValue<DateTime>("TBOOtherDateOfBirth");
var tBOOtherBirthPlace = entity.GetValue<string>("TBOOtherBirthPlace");
var tBOOtherNationality = entity.GetValue<string>("TBOOtherNationality");
var tBOOtherOccupation = entity.GetValue<string>("TBOOtherOccupation");
var tBOOtherPassportNumber = entity.GetValue<string>("TBOOtherPassportNumber");
var tBOTINOneCountry = entity.GetValue<string>("TBOTINOneCountry");
var tBOTINOne = entity.GetValue<string>("TBOTINOne");
var tBOTINOneReason = entity.GetValue<string>("TBOTINOneReason");
var tBOTINOneReasonExplanation = entity.GetValue<string>("TBOTINOneReasonExplanation");
var isTBOTINConfirmed = entity.GetValue<bool>("IsTBOTINConfirmed");
var tBOTINTwoCountry = entity.GetValue<string>("TBOTINTwoCountry");
var tBOTINTwo = entity.GetValue<string>("TBOTINTwo");
var tBOTINTwoReason = entity.GetValue<string>("TBOTINTwoReason");
var tBOTINTwoReasonExplanation = entity.GetValue<string>("TBOTINTwoReasonExplanation");
var tBOTINThreeCountry = entity.GetValue<string>("TBOTINThreeCountry");
var tBOTINThree = entity.GetValue<string>("TBOTINThree");
var tBOTINThreeReason = entity.GetValue<string>("TBOTINThreeReason");
var tBOTINThreeReasonExplanation = entity.GetValue<string>("TBOTINThreeReasonExplanation");
var tBOTINFourCountry = entity.GetValue<string>("TBOTINFourCountry");
var tBOTINFour = entity.GetValue<string>("TBOTINFour");
var tBOTINFourReason = entity.GetValue<string>("TBOTINFourReason");
var tBOTINFourReasonExplanation = entity.GetValue<string>("TBOTINFourReasonExplanation");
var tBORelationshipToThePolicyholder = entity.GetValue<string>("TBORelationshipToThePolicyholder");
var addForthBeneficialOwner = entity.GetValue<string>("AddForthBeneficialOwner");
var frthBOTitle = entity.GetValue<string>("FrthBOTitle");
var frthBODonarOrPremium = entity.GetValue<bool>("FrthBODonarOrPremium");
var frthBOOtherTitle = entity.GetValue<string>("FrthBOOtherTitle");
var frthBOOtherSurname = entity.GetValue<string>("FrthBOOtherSurname");
var frthBOOtherFirstName = entity.GetValue<string>("FrthBOOtherFirstName");
var isFrthBOOtherFirstNameApplicable = entity.GetValue<bool>("IsFrthBOOtherFirstNameApplicable");
var frthBOOtherStreet = entity.GetValue<string>("FrthBOOtherStreet");
var frthBOOtherPostcode = entity.GetValue<string>("FrthBOOtherPostcode");
var frthBOOtherCountry = entity.GetValue<string>("FrthBOOtherCountry");
var frthBOOtherDateOfBirth = entity.GetValue<DateTime>("FrthBOOtherDateOfBirth");
var frthBOOtherBirthPlace = entity.GetValue<string>("FrthBOOtherBirthPlace");
var frthBOOtherNationality = entity.GetValue<string>("FrthBOOtherNationality");
var frthBOOtherOccupation = entity.GetValue<string>("FrthBOOtherOccupation");
var frthBOOtherPassportNumber = entity.GetValue<string>("FrthBOOtherPassportNumber");
var frthBOTINOneCountry = entity.GetValue<string>("FrthBOTINOneCountry");
var frthBOTINOne = entity.GetValue<string>("FrthBOTINOne");
var frthBOTINOneReason = entity.GetValue<string>("FrthBOTINOneReason");
var frthBOTINOneReasonExplanation = entity.GetValue<string>("FrthBOTINOneReasonExplanation");
var isFrthBOTINConfirmed = entity.GetValue<bool>("IsFrthBOTINConfirmed");
var frthBOTINTwoCountry = entity.GetValue<string>("FrthBOTINTwoCountry");
var frthBOTINTwo = entity.GetValue<string>("FrthBOTINTwo");
var frthBOTINTwoReason = entity.GetValue<string>("FrthBOTINTwoReason");
var frthBOTINTwoReasonExplanation = entity.GetValue<string>("FrthBOTINTwoReasonExplanation");
var frthBOTINThreeCountry = entity.GetValue<string>("FrthBOTINThreeCountry");
var frthBOTINThree = entity.GetValue<string>("FrthBOTINThree");
var frthBOTINThreeReason = entity.GetValue<string>("FrthBOTINThreeReason");
var frthBOTINThreeReasonExplanation = entity.GetValue<string>("FrthBOTINThreeReasonExplanation");
var frthBOTINFourCountry = entity.GetValue<string>("FrthBOTINFourCountry");
var frthBOTINFour = entity.GetValue<string>("FrthBOTINFour");
var frthBOTINFourReason = entity.GetValue<string>("FrthBOTINFourReason");
var frthBOTINFourReasonExplanation = entity.GetValue<string>("FrthBOTINFourReasonExplanation");
var frthBORelationshipToThePolicyholder = entity.GetValue<string>("FrthBORelationshipToThePolicyholder");

// FBOTitle : Is required FBOTitle is required.  | Max length is validation as string length 
if (string.IsNullOrEmpty(fBOTitle) || !fBOTitle.IsTextLengthValid())
{
    // The first owner has no add flag, so its title is always required. Emptiness is tested first,
    // so IsTextLengthValid is called only on a non-empty string. A whitespace-only value passes
    // IsNullOrEmpty, so only IsTextLengthValid could reject it.
    errors.Add(new ValidationFailure("FBOTitle", "Validation failed."));
}

// FBOOtherTitle : Is required 
if(fBOTitle == "OTHERS"){
	// The title match uses C# string ==, which is exact and case-sensitive. "Others" or "others"
	// skips every detail check for this owner. A null or empty title never matches, so only the
	// FBOTitle failure above is reported for it.
	if (string.IsNullOrEmpty(fBOOtherTitle) || !fBOOtherTitle.IsTextLengthValid())
	{
	    errors.Add(new ValidationFailure("FBOOtherTitle", "Validation failed."));
	}

}

// FBOOtherSurname : Is required 
if(fBOTitle == "OTHERS"){
	if (string.IsNullOrEmpty(fBOOtherSurname) || !fBOOtherSurname.IsTextLengthValid())
	{
	    errors.Add(new ValidationFailure("FBOOtherSurname", "Validation failed."));
	}

}

// FBOOtherFirstName : Is required unless not applicable 
if(fBOTitle == "OTHERS"){
	// The first name is checked only while IsFBOOtherFirstNameApplicable is false. When the flag
	// is true, the first name is not checked at all, so neither the emptiness test nor the length
	// test runs.
	if ((!isFBOOtherFirstNameApplicable) && ( string.IsNullOrEmpty(fBOOtherFirstName) || !fBOOtherFirstName.IsTextLengthValid()))
	{
	    errors.Add(new ValidationFailure("FBOOtherFirstName", "Validation failed."));
	}

}

// FBOOtherStreet : Is required 
if(fBOTitle == "OTHERS"){
	if (string.IsNullOrEmpty(fBOOtherStreet) || !fBOOtherStreet.IsTextLengthValid())
	{
	    errors.Add(new ValidationFailure("FBOOtherStreet", "Validation failed."));
	}

}

// FBOOtherPostcode : Is required 
if(fBOTitle == "OTHERS"){
	if (string.IsNullOrEmpty(fBOOtherPostcode) || !fBOOtherPostcode.IsTextLengthValid())
	{
	    errors.Add(new ValidationFailure("FBOOtherPostcode", "Validation failed."));
	}

}

// FBOOtherCountry : Is required 
if(fBOTitle == "OTHERS"){
	if (string.IsNullOrEmpty(fBOOtherCountry) || !fBOOtherCountry.IsTextLengthValid())
	{
	    errors.Add(new ValidationFailure("FBOOtherCountry", "Validation failed."));
	}

}

// FBOOtherDateOfBirth : Is required 
if(fBOTitle == "OTHERS"){
	// The date of birth is a DateTime value type and cannot be null. IsValidDateOfBirth is
	// therefore the only test, with no emptiness check before it.
	if(!fBOOtherDateOfBirth.IsValidDateOfBirth())
	{
	    errors.Add(new ValidationFailure("FBOOtherDateOfBirth", "Validation failed."));
	}

}

// FBOOtherBirthPlace : Is required 
if(fBOTitle == "OTHERS"){
	if (string.IsNullOrEmpty(fBOOtherBirthPlace) || !fBOOtherBirthPlace.IsTextLengthValid())
	{
	    errors.Add(new ValidationFailure("FBOOtherBirthPlace", "Validation failed."));
	}

}

// FBOOtherNationality : Is required 
if(fBOTitle == "OTHERS"){
	if (string.IsNullOrEmpty(fBOOtherNationality) || !fBOOtherNationality.IsTextLengthValid())
	{
	    errors.Add(new ValidationFailure("FBOOtherNationality", "Validation failed."));
	}

}

// FBOOtherOccupation : Is required 
if(fBOTitle == "OTHERS"){
	if (string.IsNullOrEmpty(fBOOtherOccupation) || !fBOOtherOccupation.IsTextLengthValid())
	{
	    errors.Add(new ValidationFailure("FBOOtherOccupation", "Validation failed."));
	}

}

// FBOOtherPassportNumber : Is required 
if(fBOTitle == "OTHERS"){
	if (string.IsNullOrEmpty(fBOOtherPassportNumber) || !fBOOtherPassportNumber.IsTextLengthValid())
	{
	    errors.Add(new ValidationFailure("FBOOtherPassportNumber", "Validation failed."));
	}

}

// FBOTINOneCountry : Is required 
if(fBOTitle == "OTHERS"){
	if (string.IsNullOrEmpty(fBOTINOneCountry) || !fBOTINOneCountry.IsTextLengthValid())
	{
	    errors.Add(new ValidationFailure("FBOTINOneCountry", "Validation failed."));
	}

}

// FBOTINOne : Is required 
if(fBOTitle == "OTHERS"){
	if (string.IsNullOrEmpty(fBOTINOne) || !fBOTINOne.IsTextLengthValid())
	{
	    errors.Add(new ValidationFailure("FBOTINOne", "Validation failed."));
	}

}

// The reason rules apply only when TIN one is empty. A reason sent alongside a filled TIN is not
// checked. Take FBOTitle "OTHERS", FBOTINOne empty, FBOTINOneReason "UNABLE_TO_OBTAIN_TIN" and an
// empty explanation. That gives two failures, FBOTINOne from the check above and
// FBOTINOneReasonExplanation here. The reason itself passes if its length is valid.
if(fBOTitle == "OTHERS" && string.IsNullOrEmpty(fBOTINOne)){
	// FBOTINOneReason : Is required FBOTINOne is empty.
	if (string.IsNullOrEmpty(fBOTINOneReason) || !fBOTINOneReason.IsTextLengthValid())
	{
	    errors.Add(new ValidationFailure("FBOTINOneReason", "Validation failed."));
	}

	// FBOTINOneReason : Is required UNABLE_TO_OBTAIN_TIN.
	if (fBOTINOneReason == "UNABLE_TO_OBTAIN_TIN")
	{
	    // FBOTINOneReasonExplanation : Is required | Max length is validation as string length 
	    if (string.IsNullOrEmpty(fBOTINOneReasonExplanation) || !fBOTINOneReasonExplanation.IsTextLengthValid())
	    {
	        errors.Add(new ValidationFailure("FBOTINOneReasonExplanation", "Validation failed."));
	    }

	}


}

if(fBOTitle == "OTHERS"){
	// When IsFBOTINConfirmed is true, this whole block is skipped. TIN slots two to four are then
	// not checked at all, including values that are filled in but would fail IsTextLengthValid.
	// The relationship check further down sits outside this block, so it still runs.
	if(!isFBOTINConfirmed){
		// FBOTINTwoCountry : Is required FBOTINTwoCountry has value.
		if (!string.IsNullOrEmpty(fBOTINTwoCountry))
		{
		    // FBOTINTwoCountry : Is required | Max length is validation as string length 
		    if (string.IsNullOrEmpty(fBOTINTwoCountry) || !fBOTINTwoCountry.IsTextLengthValid())
		    {
		        // Control only reaches here when the country is non-empty, so only
		        // IsTextLengthValid can fail this check.
		        errors.Add(new ValidationFailure("FBOTINTwoCountry", "Validation failed."));
		    }

		    // FBOTINTwo : Is required | Max length is validation as string length 
		    if (string.IsNullOrEmpty(fBOTINTwo) || !fBOTINTwo.IsTextLengthValid())
		    {
		        // Once TIN country two is given, the TIN itself is required. An empty TIN two
		        // records this failure, and the reason checks below run as well, not in its place.
		        errors.Add(new ValidationFailure("FBOTINTwo", "Validation failed."));
		    }

		    // The reason and explanation for slot two are needed only when TIN two is empty. The
		    // explanation is further required only when the reason is exactly
		    // "UNABLE_TO_OBTAIN_TIN".
		    if(string.IsNullOrEmpty(fBOTINTwo)){
		        // FBOTINTwoReason : Is required | Max length is validation as string length 
		        if (string.IsNullOrEmpty(fBOTINTwoReason) || !fBOTINTwoReason.IsTextLengthValid())
		        {
		            errors.Add(new ValidationFailure("FBOTINTwoReason", "Validation failed."));
		        }

		        // FBOTINTwoReason : Is required UNABLE_TO_OBTAIN_TIN.
		        if (fBOTINTwoReason == "UNABLE_TO_OBTAIN_TIN")
		        {
		            // FBOTINTwoReasonExplanation : Is required | Max length is validation as string length 
		            if (string.IsNullOrEmpty(fBOTINTwoReasonExplanation) || !fBOTINTwoReasonExplanation.IsTextLengthValid())
		            {
		                errors.Add(new ValidationFailure("FBOTINTwoReasonExplanation", "Validation failed."));
		            }

		        }

		    }

		}


		// FBOTINThreeCountry : Is required FBOTINThreeCountry has value.
		if (!string.IsNullOrEmpty(fBOTINThreeCountry))
		{
		    // FBOTINThreeCountry : Is required | Max length is validation as string length 
		    if (string.IsNullOrEmpty(fBOTINThreeCountry) || !fBOTINThreeCountry.IsTextLengthValid())
		    {
		        // Slot three follows the same rules as slot two, keyed on its own country. Slots
		        // are checked independently, so slot three may be filled while slot two is empty,
		        // and no order between slots is enforced.
		        errors.Add(new ValidationFailure("FBOTINThreeCountry", "Validation failed."));
		    }

		    // FBOTINThree : Is required | Max length is validation as string length 
		    if (string.IsNullOrEmpty(fBOTINThree) || !fBOTINThree.IsTextLengthValid())
		    {
		        errors.Add(new ValidationFailure("FBOTINThree", "Validation failed."));
		    }

		    if(string.IsNullOrEmpty(fBOTINThree)){
		        // FBOTINThreeReason : Is required | Max length is validation as string length 
		        if (string.IsNullOrEmpty(fBOTINThreeReason) || !fBOTINThreeReason.IsTextLengthValid())
		        {
		            errors.Add(new ValidationFailure("FBOTINThreeReason", "Validation failed."));
		        }

		        // FBOTINThreeReason : Is required UNABLE_TO_OBTAIN_TIN.
		        if (fBOTINThreeReason == "UNABLE_TO_OBTAIN_TIN")
		        {
		            // FBOTINThreeReasonExplanation : Is required | Max length is validation as string length 
		            if (string.IsNullOrEmpty(fBOTINThreeReasonExplanation) || !fBOTINThreeReasonExplanation.IsTextLengthValid())
		            {
		                errors.Add(new ValidationFailure("FBOTINThreeReasonExplanation", "Validation failed."));
		            }

		        }

		    }

		}


		// FBOTINFourCountry : Is required FBOTINFourCountry has value.
		if (!string.IsNullOrEmpty(fBOTINFourCountry))
		{
		    // FBOTINFourCountry : Is required | Max length is validation as string length 
		    if (string.IsNullOrEmpty(fBOTINFourCountry) || !fBOTINFourCountry.IsTextLengthValid())
		    {
		        // Slot four follows the same rules as slot two. An empty FBOTINFourCountry skips
		        // the number, the reason and the explanation for this slot, even when those have
		        // values.
		        errors.Add(new ValidationFailure("FBOTINFourCountry", "Validation failed."));
		    }

		    // FBOTINFour : Is required | Max length is validation as string length 
		    if (string.IsNullOrEmpty(fBOTINFour) || !fBOTINFour.IsTextLengthValid())
		    {
		        errors.Add(new ValidationFailure("FBOTINFour", "Validation failed."));
		    }

		    if(string.IsNullOrEmpty(fBOTINFour)){
		        // FBOTINFourReason : Is required | Max length is validation as string length 
		        if (string.IsNullOrEmpty(fBOTINFourReason) || !fBOTINFourReason.IsTextLengthValid())
		        {
		            errors.Add(new ValidationFailure("FBOTINFourReason", "Validation failed."));
		        }

		        // FBOTINFourReason : Is required UNABLE_TO_OBTAIN_TIN.
		        if (fBOTINFourReason == "UNABLE_TO_OBTAIN_TIN")
		        {
		            // FBOTINFourReasonExplanation : Is required | Max length is validation as string length 
		            if (string.IsNullOrEmpty(fBOTINFourReasonExplanation) || !fBOTINFourReasonExplanation.IsTextLengthValid())
		            {
		                errors.Add(new ValidationFailure("FBOTINFourReasonExplanation", "Validation failed."));
		            }

		        }

		    }

		}


	}


}

// FBORelationshipToThePolicyholder : Is required FBOTitle equal others.
if(fBOTitle == "OTHERS"){
	// The relationship is required only for the "OTHERS" title. It runs regardless of
	// IsFBOTINConfirmed, because it sits outside the TIN block.
	if (string.IsNullOrEmpty(fBORelationshipToThePolicyholder) || !fBORelationshipToThePolicyholder.IsTextLengthValid())
	{
	    errors.Add(new ValidationFailure("FBORelationshipToThePolicyholder", "Validation failed."));
	}

}

// AddSecondBeneficialOwner : Is required AddSecondBeneficialOwner is required  | Max length is validation as string length 
if (string.IsNullOrEmpty(addSecondBeneficialOwner) || !addSecondBeneficialOwner.IsTextLengthValid())
{
    // This flag is always required. Any non-empty value within the length limit passes. Only the
    // exact, case-sensitive "YES" opens the second owner's checks, so a value such as "yes" passes
    // here yet adds no second owner.
    errors.Add(new ValidationFailure("AddSecondBeneficialOwner", "Validation failed."));
}

// SBOTitle : Is required AddSecondBeneficialOwner equal YES.
if (addSecondBeneficialOwner == "YES")
{
	// SBOTitle : Is required | Max length is validation as string length 
	if (string.IsNullOrEmpty(sBOTitle) || !sBOTitle.IsTextLengthValid())
	{
	    // The title is required only once the second owner is added. Its detail fields are checked
	    // only when it equals "OTHERS" exactly.
	    errors.Add(new ValidationFailure("SBOTitle", "Validation failed."));
	}

	// This mirrors the first owner's "OTHERS" rules. Here every field check shares one enclosing
	// title test instead of repeating it per field.
	if(sBOTitle == "OTHERS"){
		// SBOOtherTitle : Is required SBOTitle equal others.
		if (string.IsNullOrEmpty(sBOOtherTitle) || !sBOOtherTitle.IsTextLengthValid())
		{
		    errors.Add(new ValidationFailure("SBOOtherTitle", "Validation failed."));
		}

		// SBOOtherSurname : Is required SBOTitle equal others.
		if (string.IsNullOrEmpty(sBOOtherSurname) || !sBOOtherSurname.IsTextLengthValid())
		{
		    errors.Add(new ValidationFailure("SBOOtherSurname", "Validation failed."));
		}

		// SBOOtherFirstName : Is required unless not applicable | Max length is validation as string length 
		if ((!isSBOOtherFirstNameApplicable) && ( string.IsNullOrEmpty(sBOOtherFirstName) || !sBOOtherFirstName.IsTextLengthValid()))
		{
		    errors.Add(new ValidationFailure("SBOOtherFirstName", "Validation failed."));
		}

		// SBOOtherStreet : Is required SBOTitle equal others.
		if (string.IsNullOrEmpty(sBOOtherStreet) || !sBOOtherStreet.IsTextLengthValid())
		{
		    errors.Add(new ValidationFailure("SBOOtherStreet", "Validation failed."));
		}

		// SBOOtherPostcode : Is required SBOTitle equal others.
		if (string.IsNullOrEmpty(sBOOtherPostcode) || !sBOOtherPostcode.IsTextLengthValid())
		{
		    errors.Add(new ValidationFailure("SBOOtherPostcode", "Validation failed."));
		}

		// SBOOtherCountry : Is required SBOTitle equal others.
		if (string.IsNullOrEmpty(sBOOtherCountry) || !sBOOtherCountry.IsTextLengthValid())
		{
		    errors.Add(new ValidationFailure("SBOOtherCountry", "Validation failed."));
		}

		// SBOOtherDateOfBirth : Is required SBOTitle equal others.
		if(!sBOOtherDateOfBirth.IsValidDateOfBirth())
		{
		    errors.Add(new ValidationFailure("SBOOtherDateOfBirth", "Validation failed."));
		}

		// SBOOtherBirthPlace : Is required SBOTitle equal others.
		if (string.IsNullOrEmpty(sBOOtherBirthPlace) || !sBOOtherBirthPlace.IsTextLengthValid())
		{
		    errors.Add(new ValidationFailure("SBOOtherBirthPlace", "Validation failed."));
		}

		// SBOOtherNationality : Is required SBOTitle equal others.
		if (string.IsNullOrEmpty(sBOOtherNationality) || !sBOOtherNationality.IsTextLengthValid())
		{
		    errors.Add(new ValidationFailure("SBOOtherNationality", "Validation failed."));
		}

		// SBOOtherOccupation : Is required SBOTitle equal others.
		if (string.IsNullOrEmpty(sBOOtherOccupation) || !sBOOtherOccupation.IsTextLengthValid())
		{
		    errors.Add(new ValidationFailure("SBOOtherOccupation", "Validation failed."));
		}

		// SBOOtherPassportNumber : Is required SBOTitle equal others.
		if (string.IsNullOrEmpty(sBOOtherPassportNumber) || !sBOOtherPassportNumber.IsTextLengthValid())
		{
		    errors.Add(new ValidationFailure("SBOOtherPassportNumber", "Validation failed."));
		}

		// SBOTINOneCountry : Is required SBOTitle equal others.
		if (string.IsNullOrEmpty(sBOTINOneCountry) || !sBOTINOneCountry.IsTextLengthValid())
		{
		    errors.Add(new ValidationFailure("SBOTINOneCountry", "Validation failed."));
		}

		// SBOTINOne : Is required SBOTitle equal others.
		if (string.IsNullOrEmpty(sBOTINOne) || !sBOTINOne.IsTextLengthValid())
		{
		    errors.Add(new ValidationFailure("SBOTINOne", "Validation failed."));
		}

		// The same empty-TIN rule applies as for the first owner. A reason given with a filled TIN
		// one is not checked.
		if(string.IsNullOrEmpty(sBOTINOne)){
			// SBOTINOneReason : Is required SBOTINOne is empty.
			if (string.IsNullOrEmpty(sBOTINOneReason) || !sBOTINOneReason.IsTextLengthValid())
			{
			    errors.Add(new ValidationFailure("SBOTINOneReason", "Validation failed."));
			}

			// SBOTINOneReason : Is required SBOTINOneReason equal UNABLE_TO_OBTAIN_TIN.
			if (sBOTINOneReason == "UNABLE_TO_OBTAIN_TIN")
			{
			    // SBOTINOneReasonExplanation : Is required | Max length is validation as string length 
			    if (string.IsNullOrEmpty(sBOTINOneReasonExplanation) || !sBOTINOneReasonExplanation.IsTextLengthValid())
			    {
			        errors.Add(new ValidationFailure("SBOTINOneReasonExplanation", "Validation failed."));
			    }

			}

		}


		// IsSBOTINConfirmed set to true skips TIN slots two to four for the second owner.
		// SBORelationshipToThePolicyholder after this block is still required.
		if(!isSBOTINConfirmed){
			// SBOTINTwoCountry : Is required SBOTINTwoCountry has value.
			if (!string.IsNullOrEmpty(sBOTINTwoCountry))
			{
			    // SBOTINTwoCountry : Is required | Max length is validation as string length 
			    if (string.IsNullOrEmpty(sBOTINTwoCountry) || !sBOTINTwoCountry.IsTextLengthValid())
			    {
			        errors.Add(new ValidationFailure("SBOTINTwoCountry", "Validation failed."));
			    }

			    // SBOTINTwo : Is required | Max length is validation as string length 
			    if (string.IsNullOrEmpty(sBOTINTwo) || !sBOTINTwo.IsTextLengthValid())
			    {
			        errors.Add(new ValidationFailure("SBOTINTwo", "Validation failed."));
			    }

			    if(string.IsNullOrEmpty(sBOTINTwo)){
			        // SBOTINTwoReason : Is required | Max length is validation as string length 
			        if (string.IsNullOrEmpty(sBOTINTwoReason) || !sBOTINTwoReason.IsTextLengthValid())
			        {
			            errors.Add(new ValidationFailure("SBOTINTwoReason", "Validation failed."));
			        }

			        // SBOTINTwoReason : Is required SBOTINTwoReason equal UNABLE_TO_OBTAIN_TIN.
			        if (sBOTINTwoReason == "UNABLE_TO_OBTAIN_TIN")
			        {
			            // SBOTINTwoReasonExplanation : Is required | Max length is validation as string length 
			            if (string.IsNullOrEmpty(sBOTINTwoReasonExplanation) || !sBOTINTwoReasonExplanation.IsTextLengthValid())
			            {
			                errors.Add(new ValidationFailure("SBOTINTwoReasonExplanation", "Validation failed."));
			            }

			        }

			    }

			}


			// SBOTINThreeCountry : Is required SBOTINThreeCountry has value.
			if (!string.IsNullOrEmpty(sBOTINThreeCountry))
			{
			    // SBOTINThreeCountry : Is required | Max length is validation as string length 
			    if (string.IsNullOrEmpty(sBOTINThreeCountry) || !sBOTINThreeCountry.IsTextLengthValid())
			    {
			        errors.Add(new ValidationFailure("SBOTINThreeCountry", "Validation failed."));
			    }

			    // SBOTINThree : Is required | Max length is validation as string length 
			    if (string.IsNullOrEmpty(sBOTINThree) || !sBOTINThree.IsTextLengthValid())
			    {
			        errors.Add(new ValidationFailure("SBOTINThree", "Validation failed."));
			    }

			    if(string.IsNullOrEmpty(sBOTINThree)){
			        // SBOTINThreeReason : Is required | Max length is validation as string length 
			        if (string.IsNullOrEmpty(sBOTINThreeReason) || !sBOTINThreeReason.IsTextLengthValid())
			        {
			            errors.Add(new ValidationFailure("SBOTINThreeReason", "Validation failed."));
			        }

			        // SBOTINThreeReason : Is required SBOTINThreeReason equal UNABLE_TO_OBTAIN_TIN.
			        if (sBOTINThreeReason == "UNABLE_TO_OBTAIN_TIN")
			        {
			            // SBOTINThreeReasonExplanation : Is required | Max length is validation as string length 
			            if (string.IsNullOrEmpty(sBOTINThreeReasonExplanation) || !sBOTINThreeReasonExplanation.IsTextLengthValid())
			            {
			                errors.Add(new ValidationFailure("SBOTINThreeReasonExplanation", "Validation failed."));
			            }

			        }

			    }

			}


			// SBOTINFourCountry : Is required SBOTINFourCountry has value.
			if (!string.IsNullOrEmpty(sBOTINFourCountry))
			{
			    // SBOTINFourCountry : Is required | Max length is validation as string length 
			    if (string.IsNullOrEmpty(sBOTINFourCountry) || !sBOTINFourCountry.IsTextLengthValid())
			    {
			        errors.Add(new ValidationFailure("SBOTINFourCountry", "Validation failed."));
			    }

			    // SBOTINFour : Is required | Max length is validation as string length 
			    if (string.IsNullOrEmpty(sBOTINFour) || !sBOTINFour.IsTextLengthValid())
			    {
			        errors.Add(new ValidationFailure("SBOTINFour", "Validation failed."));
			    }

			    if(string.IsNullOrEmpty(sBOTINFour)){
			        // SBOTINFourReason : Is required | Max length is validation as string length 
			        if (string.IsNullOrEmpty(sBOTINFourReason) || !sBOTINFourReason.IsTextLengthValid())
			        {
			            errors.Add(new ValidationFailure("SBOTINFourReason", "Validation failed."));
			        }

			        // SBOTINFourReason : Is required SBOTINFourReason equal UNABLE_TO_OBTAIN_TIN.
			        if (sBOTINFourReason == "UNABLE_TO_OBTAIN_TIN")
			        {
			            // SBOTINFourReasonExplanation : Is required | Max length is validation as string length 
			            if (string.IsNullOrEmpty(sBOTINFourReasonExplanation) || !sBOTINFourReasonExplanation.IsTextLengthValid())
			            {
			                errors.Add(new ValidationFailure("SBOTINFourReasonExplanation", "Validation failed."));
			            }

			        }

			    }

			}


		}

		// SBORelationshipToThePolicyholder : Is required SBOTitle equal others.
		if (string.IsNullOrEmpty(sBORelationshipToThePolicyholder) || !sBORelationshipToThePolicyholder.IsTextLengthValid())
		{
		    // This check runs only inside both the "YES" block and the "OTHERS" block for the
		    // second owner.
		    errors.Add(new ValidationFailure("SBORelationshipToThePolicyholder", "Validation failed."));
		}

	}

		// AddThirdBeneficialOwner : Is required | Max length is validation as string length 
		if (string.IsNullOrEmpty(addThirdBeneficialOwner) || !addThirdBeneficialOwner.IsTextLengthValid())
		{
		    // Although the indentation suggests otherwise, this check sits inside the block that
		    // runs only when AddSecondBeneficialOwner is exactly "YES". If the second owner is not
		    // added, AddThirdBeneficialOwner is never checked, and neither are the third and
		    // fourth owners. For example, with AddSecondBeneficialOwner "NO" and
		    // AddThirdBeneficialOwner empty, no failure is recorded for AddThirdBeneficialOwner.
		    errors.Add(new ValidationFailure("AddThirdBeneficialOwner", "Validation failed."));
		}

		// TBOTitle : Is required AddThirdBeneficialOwner equal YES.
		if (addThirdBeneficialOwner == "YES")
		{
			// TBOTitle : Is required | Max length is validation as string length 
			if (string.IsNullOrEmpty(tBOTitle) || !tBOTitle.IsTextLengthValid())
			{
			    errors.Add(new ValidationFailure("TBOTitle", "Validation failed."));
			}

			if(tBOTitle == "OTHERS"){
				// TBOOtherTitle : Is required TBOTitle equal others.
				if (string.IsNullOrEmpty(tBOOtherTitle) || !tBOOtherTitle.IsTextLengthValid())
				{
				    errors.Add(new ValidationFailure("TBOOtherTitle", "Validation failed."));
				}

				// TBOOtherSurname : Is required TBOTitle equal others.
				if (string.IsNullOrEmpty(tBOOtherSurname) || !tBOOtherSurname.IsTextLengthValid())
				{
				    errors.Add(new ValidationFailure("TBOOtherSurname", "Validation failed."));
				}

				// TBOOtherFirstName : Is required unless not applicable | Max length is validation as string length 
				if ((!isTBOOtherFirstNameApplicable) && ( string.IsNullOrEmpty(tBOOtherFirstName) || !tBOOtherFirstName.IsTextLengthValid()))
				{
				    errors.Add(new ValidationFailure("TBOOtherFirstName", "Validation failed."));
				}

				// TBOOtherStreet : Is required TBOTitle equal others.
				if (string.IsNullOrEmpty(tBOOtherStreet) || !tBOOtherStreet.IsTextLengthValid())
				{
				    errors.Add(new ValidationFailure("TBOOtherStreet", "Validation failed."));
				}

				// TBOOtherPostcode : Is required TBOTitle equal others.
				if (string.IsNullOrEmpty(tBOOtherPostcode) || !tBOOtherPostcode.IsTextLengthValid())
				{
				    errors.Add(new ValidationFailure("TBOOtherPostcode", "Validation failed."));
				}

				// TBOOtherCountry : Is required TBOTitle equal others. | Max length is validation as string length 
				if (string.IsNullOrEmpty(tBOOtherCountry) || !tBOOtherCountry.IsTextLengthValid())
				{
				    errors.Add(new ValidationFailure("TBOOtherCountry", "Validation failed."));
				}

				// TBOOtherDateOfBirth : Is required TBOTitle equal others.
				if(!tBOOtherDateOfBirth.IsValidDateOfBirth())
				{
				    errors.Add(new ValidationFailure("TBOOtherDateOfBirth", "Validation failed."));
				}

				// TBOOtherBirthPlace : Is required TBOTitle equal others.
				if (string.IsNullOrEmpty(tBOOtherBirthPlace) || !tBOOtherBirthPlace.IsTextLengthValid())
				{
				    errors.Add(new ValidationFailure("TBOOtherBirthPlace", "Validation failed."));
				}

				// TBOOtherNationality : Is required TBOTitle equal others.
				if (string.IsNullOrEmpty(tBOOtherNationality) || !tBOOtherNationality.IsTextLengthValid())
				{
				    errors.Add(new ValidationFailure("TBOOtherNationality", "Validation failed."));
				}

				// TBOOtherOccupation : Is required TBOTitle equal others.
				if (string.IsNullOrEmpty(tBOOtherOccupation) || !tBOOtherOccupation.IsTextLengthValid())
				{
				    errors.Add(new ValidationFailure("TBOOtherOccupation", "Validation failed."));
				}

				// TBOOtherPassportNumber : Is required TBOTitle equal others.
				if (string.IsNullOrEmpty(tBOOtherPassportNumber) || !tBOOtherPassportNumber.IsTextLengthValid())
				{
				    errors.Add(new ValidationFailure("TBOOtherPassportNumber", "Validation failed."));
				}

				// TBOTINOneCountry : Is required TBOTitle equal others.
				if (string.IsNullOrEmpty(tBOTINOneCountry) || !tBOTINOneCountry.IsTextLengthValid())
				{
				    errors.Add(new ValidationFailure("TBOTINOneCountry", "Validation failed."));
				}

				// TBOTINOne : Is required TBOTitle equal others.
				if (string.IsNullOrEmpty(tBOTINOne) || !tBOTINOne.IsTextLengthValid())
				{
				    errors.Add(new ValidationFailure("TBOTINOne", "Validation failed."));
				}

				// TBOTINOneReason : Is required TBOTitle equal others.
				if (string.IsNullOrEmpty(tBOTINOne) && (string.IsNullOrEmpty(tBOTINOneReason) || !tBOTINOneReason.IsTextLengthValid()))
				{
				    // This folds the empty-TIN condition into the test itself rather than nesting
				    // it. The effect matches the nested form used for the other owners.
				    errors.Add(new ValidationFailure("TBOTINOneReason", "Validation failed."));
				}

				// TBOTINOneReason : Is required TBOTINOneReason equal UNABLE_TO_OBTAIN_TIN.
				if (tBOTINOneReason == "UNABLE_TO_OBTAIN_TIN"  &&  (string.IsNullOrEmpty(tBOTINOne)))
				{
				    // TBOTINOneReasonExplanation : Is required | Max length is validation as string length 
				    if (string.IsNullOrEmpty(tBOTINOneReasonExplanation) || !tBOTINOneReasonExplanation.IsTextLengthValid())
				    {
				        // The explanation is needed only when TIN one is empty and the reason is
				        // exactly "UNABLE_TO_OBTAIN_TIN". Either condition alone is not enough.
				        errors.Add(new ValidationFailure("TBOTINOneReasonExplanation", "Validation failed."));
				    }

				}


				// IsTBOTINConfirmed set to true skips TIN slots two to four for the third owner.
				// Slots with an empty country are skipped in any case.
				if(!isTBOTINConfirmed){
					// TBOTINTwoCountry : Is required TBOTINTwoCountry has value.
					if (!string.IsNullOrEmpty(tBOTINTwoCountry))
					{
					    // TBOTINTwoCountry : Is required | Max length is validation as string length 
					    if (string.IsNullOrEmpty(tBOTINTwoCountry) || !tBOTINTwoCountry.IsTextLengthValid())
					    {
					        errors.Add(new ValidationFailure("TBOTINTwoCountry", "Validation failed."));
					    }

					    // TBOTINTwo : Is required | Max length is validation as string length 
					    if (string.IsNullOrEmpty(tBOTINTwo) || !tBOTINTwo.IsTextLengthValid())
					    {
					        errors.Add(new ValidationFailure("TBOTINTwo", "Validation failed."));
					    }

					    if(string.IsNullOrEmpty(tBOTINTwo)){
					        // TBOTINTwoReason : Is required | Max length is validation as string length 
					        if (string.IsNullOrEmpty(tBOTINTwoReason) || !tBOTINTwoReason.IsTextLengthValid())
					        {
					            errors.Add(new ValidationFailure("TBOTINTwoReason", "Validation failed."));
					        }

					        // TBOTINTwoReason : Is required TBOTINTwoReason equal UNABLE_TO_OBTAIN_TIN.
					        if (tBOTINTwoReason == "UNABLE_TO_OBTAIN_TIN")
					        {
					            // TBOTINTwoReasonExplanation : Is required | Max length is validation as string length 
					            if (string.IsNullOrEmpty(tBOTINTwoReasonExplanation) || !tBOTINTwoReasonExplanation.IsTextLengthValid())
					            {
					                errors.Add(new ValidationFailure("TBOTINTwoReasonExplanation", "Validation failed."));
					            }

					        }

					    }

					}


					// TBOTINThreeCountry : Is required TBOTINThreeCountry has value.
					if (!string.IsNullOrEmpty(tBOTINThreeCountry))
					{
					    // TBOTINThreeCountry : Is required | Max length is validation as string length 
					    if (string.IsNullOrEmpty(tBOTINThreeCountry) || !tBOTINThreeCountry.IsTextLengthValid())
					    {
					        errors.Add(new ValidationFailure("TBOTINThreeCountry", "Validation failed."));
					    }

					    // TBOTINThree : Is required | Max length is validation as string length 
					    if (string.IsNullOrEmpty(tBOTINThree) || !tBOTINThree.IsTextLengthValid())
					    {
					        errors.Add(new ValidationFailure("TBOTINThree", "Validation failed."));
					    }

					    if(string.IsNullOrEmpty(tBOTINThree)){
					        // TBOTINThreeReason : Is required | Max length is validation as string length 
					        if (string.IsNullOrEmpty(tBOTINThreeReason) || !tBOTINThreeReason.IsTextLengthValid())
					        {
					            errors.Add(new ValidationFailure("TBOTINThreeReason", "Validation failed."));
					        }

					        // TBOTINThreeReason : Is required TBOTINThreeReason equal UNABLE_TO_OBTAIN_TIN.
					        if (tBOTINThreeReason == "UNABLE_TO_OBTAIN_TIN")
					        {
					            // TBOTINThreeReasonExplanation : Is required | Max length is validation as string length 
					            if (string.IsNullOrEmpty(tBOTINThreeReasonExplanation) || !tBOTINThreeReasonExplanation.IsTextLengthValid())
					            {
					                errors.Add(new ValidationFailure("TBOTINThreeReasonExplanation", "Validation failed."));
					            }

					        }

					    }

					}


					// TBOTINFourCountry : Is required TBOTINFourCountry has value.
					if (!string.IsNullOrEmpty(tBOTINFourCountry))
					{
					    // TBOTINFourCountry : Is required | Max length is validation as string length 
					    if (string.IsNullOrEmpty(tBOTINFourCountry) || !tBOTINFourCountry.IsTextLengthValid())
					    {
					        errors.Add(new ValidationFailure("TBOTINFourCountry", "Validation failed."));
					    }

					    // TBOTINFour : Is required | Max length is validation as string length 
					    if (string.IsNullOrEmpty(tBOTINFour) || !tBOTINFour.IsTextLengthValid())
					    {
					        errors.Add(new ValidationFailure("TBOTINFour", "Validation failed."));
					    }

					    if(string.IsNullOrEmpty(tBOTINFour)){
					        // TBOTINFourReason : Is required | Max length is validation as string length 
					        if (string.IsNullOrEmpty(tBOTINFourReason) || !tBOTINFourReason.IsTextLengthValid())
					        {
					            errors.Add(new ValidationFailure("TBOTINFourReason", "Validation failed."));
					        }

					        // TBOTINFourReason : Is required TBOTINFourReason equal UNABLE_TO_OBTAIN_TIN.
					        if (tBOTINFourReason == "UNABLE_TO_OBTAIN_TIN")
					        {
					            // TBOTINFourReasonExplanation : Is required | Max length is validation as string length 
					            if (string.IsNullOrEmpty(tBOTINFourReasonExplanation) || !tBOTINFourReasonExplanation.IsTextLengthValid())
					            {
					                errors.Add(new ValidationFailure("TBOTINFourReasonExplanation", "Validation failed."));
					            }

					        }

					    }

					}


				}

				// TBORelationshipToThePolicyholder : Is required TBOTitle equal others.
				if (string.IsNullOrEmpty(tBORelationshipToThePolicyholder) || !tBORelationshipToThePolicyholder.IsTextLengthValid())
				{
				    // The third owner's relationship is required only for the "OTHERS" title. It
				    // sits outside the TIN block, so confirmation does not skip it.
				    errors.Add(new ValidationFailure("TBORelationshipToThePolicyholder", "Validation failed."));
				}

			}

			// AddForthBeneficialOwner : Is required | Max length is validation as string length 
			if (string.IsNullOrEmpty(addForthBeneficialOwner) || !addForthBeneficialOwner.IsTextLengthValid())
			{
			    // This check is nested inside both the second-owner and third-owner "YES" blocks.
			    // AddForthBeneficialOwner is checked only when AddSecondBeneficialOwner and
			    // AddThirdBeneficialOwner are both exactly "YES". Otherwise the fourth owner's
			    // flag and fields are skipped without any failure.
			    errors.Add(new ValidationFailure("AddForthBeneficialOwner", "Validation failed."));
			}

			// FrthBOTitle : Is required AddForthBeneficialOwner equal YES.
			if(addForthBeneficialOwner == "YES"){
				// The fourth title is required only once AddForthBeneficialOwner is exactly "YES".
				// All three add flags in the chain must therefore be "YES".
				if (string.IsNullOrEmpty(frthBOTitle) || !frthBOTitle.IsTextLengthValid())
				{
				    errors.Add(new ValidationFailure("FrthBOTitle", "Validation failed."));
				}

				// The fourth owner's details are checked only for the exact "OTHERS" title. Any
				// other title, including a differently cased one, skips them.
				if(frthBOTitle == "OTHERS"){
					// FrthBOOtherTitle : Is required FrthBOTitle equal others.
					if (string.IsNullOrEmpty(frthBOOtherTitle) || !frthBOOtherTitle.IsTextLengthValid())
					{
					    errors.Add(new ValidationFailure("FrthBOOtherTitle", "Validation failed."));
					}

					// FrthBOOtherSurname : Is required FrthBOTitle equal others.
					if (string.IsNullOrEmpty(frthBOOtherSurname) || !frthBOOtherSurname.IsTextLengthValid())
					{
					    errors.Add(new ValidationFailure("FrthBOOtherSurname", "Validation failed."));
					}

					// FrthBOOtherFirstName : Is required unless not applicable.
					if ((!isFrthBOOtherFirstNameApplicable) && ( string.IsNullOrEmpty(frthBOOtherFirstName) || !frthBOOtherFirstName.IsTextLengthValid()))
					{
					    errors.Add(new ValidationFailure("FrthBOOtherFirstName", "Validation failed."));
					}

					// FrthBOOtherStreet : Is required FrthBOTitle equal others.
					if (string.IsNullOrEmpty(frthBOOtherStreet) || !frthBOOtherStreet.IsTextLengthValid())
					{
					    errors.Add(new ValidationFailure("FrthBOOtherStreet", "Validation failed."));
					}

					// FrthBOOtherPostcode : Is required FrthBOTitle equal others.
					if (string.IsNullOrEmpty(frthBOOtherPostcode) || !frthBOOtherPostcode.IsTextLengthValid())
					{
					    errors.Add(new ValidationFailure("FrthBOOtherPostcode", "Validation failed."));
					}

					// FrthBOOtherCountry : Is required FrthBOTitle equal others.
					if (string.IsNullOrEmpty(frthBOOtherCountry) || !frthBOOtherCountry.IsTextLengthValid())
					{
					    errors.Add(new ValidationFailure("FrthBOOtherCountry", "Validation failed."));
					}

					// FrthBOOtherDateOfBirth : Is required FrthBOTitle equal others.
					if(!frthBOOtherDateOfBirth.IsValidDateOfBirth())
					{
					    errors.Add(new ValidationFailure("FrthBOOtherDateOfBirth", "Validation failed."));
					}

					// FrthBOOtherBirthPlace : Is required FrthBOTitle equal others.
					if (string.IsNullOrEmpty(frthBOOtherBirthPlace) || !frthBOOtherBirthPlace.IsTextLengthValid())
					{
					    errors.Add(new ValidationFailure("FrthBOOtherBirthPlace", "Validation failed."));
					}

					// FrthBOOtherNationality : Is required FrthBOTitle equal others.
					if (string.IsNullOrEmpty(frthBOOtherNationality) || !frthBOOtherNationality.IsTextLengthValid())
					{
					    errors.Add(new ValidationFailure("FrthBOOtherNationality", "Validation failed."));
					}

					// FrthBOOtherOccupation : Is required FrthBOTitle equal others.
					if (string.IsNullOrEmpty(frthBOOtherOccupation) || !frthBOOtherOccupation.IsTextLengthValid())
					{
					    errors.Add(new ValidationFailure("FrthBOOtherOccupation", "Validation failed."));
					}

					// FrthBOOtherPassportNumber : Is required FrthBOTitle equal others.
					if (string.IsNullOrEmpty(frthBOOtherPassportNumber) || !frthBOOtherPassportNumber.IsTextLengthValid())
					{
					    errors.Add(new ValidationFailure("FrthBOOtherPassportNumber", "Validation failed."));
					}

					// FrthBOTINOneCountry : Is required | Max length is validation as string length 
					if (string.IsNullOrEmpty(frthBOTINOneCountry) || !frthBOTINOneCountry.IsTextLengthValid())
					{
					    errors.Add(new ValidationFailure("FrthBOTINOneCountry", "Validation failed."));
					}

					// FrthBOTINOne : Is required | Max length is validation as string length 
					if (string.IsNullOrEmpty(frthBOTINOne) || !frthBOTINOne.IsTextLengthValid())
					{
					    errors.Add(new ValidationFailure("FrthBOTINOne", "Validation failed."));
					}

					// The same empty-TIN rule applies as for the other owners. The reason block
					// runs only when FrthBOTINOne is empty.
					if(string.IsNullOrEmpty(frthBOTINOne))
					{
						// FrthBOTINOneReason : Is required FrthBOTINOne is empty.
						if (string.IsNullOrEmpty(frthBOTINOneReason) || !frthBOTINOneReason.IsTextLengthValid())
						{
						    errors.Add(new ValidationFailure("FrthBOTINOneReason", "Validation failed."));
						}

						// FrthBOTINOneReason : Is required FrthBOTINOneReason equal UNABLE_TO_OBTAIN_TIN.
						if (frthBOTINOneReason == "UNABLE_TO_OBTAIN_TIN")
						{
						    // FrthBOTINOneReasonExplanation : Is required | Max length is validation as string length 
						    if (string.IsNullOrEmpty(frthBOTINOneReasonExplanation) || !frthBOTINOneReasonExplanation.IsTextLengthValid())
						    {
						        errors.Add(new ValidationFailure("FrthBOTINOneReasonExplanation", "Validation failed."));
						    }

						}

					}


					// IsFrthBOTINConfirmed set to true skips TIN slots two to four for the fourth
					// owner. Each slot is otherwise checked only when its own country has a value.
					if(!isFrthBOTINConfirmed){
						// FrthBOTINTwoCountry : Is required FrthBOTINTwoCountry has value.
						if (!string.IsNullOrEmpty(frthBOTINTwoCountry))
						{
						    // FrthBOTINTwoCountry : Is required | Max length is validation as string length 
						    if (string.IsNullOrEmpty(frthBOTINTwoCountry) || !frthBOTINTwoCountry.IsTextLengthValid())
						    {
						        errors.Add(new ValidationFailure("FrthBOTINTwoCountry", "Validation failed."));
						    }

						    // FrthBOTINTwo : Is required | Max length is validation as string length 
						    if (string.IsNullOrEmpty(frthBOTINTwo) || !frthBOTINTwo.IsTextLengthValid())
						    {
						        errors.Add(new ValidationFailure("FrthBOTINTwo", "Validation failed."));
						    }

						    if(string.IsNullOrEmpty(frthBOTINTwo)){
						        // FrthBOTINTwoReason : Is required | Max length is validation as string length 
						        if (string.IsNullOrEmpty(frthBOTINTwoReason) || !frthBOTINTwoReason.IsTextLengthValid())
						        {
						            errors.Add(new ValidationFailure("FrthBOTINTwoReason", "Validation failed."));
						        }

						        // FrthBOTINTwoReason : Is required FrthBOTINTwoReason equal UNABLE_TO_OBTAIN_TIN.
						        if (frthBOTINTwoReason == "UNABLE_TO_OBTAIN_TIN")
						        {
						            // FrthBOTINTwoReasonExplanation : Is required | Max length is validation as string length 
						            if (string.IsNullOrEmpty(frthBOTINTwoReasonExplanation) || !frthBOTINTwoReasonExplanation.IsTextLengthValid())
						            {
						                errors.Add(new ValidationFailure("FrthBOTINTwoReasonExplanation", "Validation failed."));
						            }

						        }

						    }

						}


						// FrthBOTINThreeCountry : Is required FrthBOTINThreeCountry has value.
						if (!string.IsNullOrEmpty(frthBOTINThreeCountry))
						{
						    // FrthBOTINThreeCountry : Is required | Max length is validation as string length 
						    if (string.IsNullOrEmpty(frthBOTINThreeCountry) || !frthBOTINThreeCountry.IsTextLengthValid())
						    {
						        errors.Add(new ValidationFailure("FrthBOTINThreeCountry", "Validation failed."));
						    }

						    // FrthBOTINThree : Is required | Max length is validation as string length 
						    if (string.IsNullOrEmpty(frthBOTINThree) || !frthBOTINThree.IsTextLengthValid())
						    {
						        errors.Add(new ValidationFailure("FrthBOTINThree", "Validation failed."));
						    }

						    if(string.IsNullOrEmpty(frthBOTINThree)){
						        // FrthBOTINThreeReason : Is required | Max length is validation as string length 
						        if (string.IsNullOrEmpty(frthBOTINThreeReason) || !frthBOTINThreeReason.IsTextLengthValid())
						        {
						            errors.Add(new ValidationFailure("FrthBOTINThreeReason", "Validation failed."));
						        }

						        // FrthBOTINThreeReason : Is required FrthBOTINThreeReason equal UNABLE_TO_OBTAIN_TIN.
						        if (frthBOTINThreeReason == "UNABLE_TO_OBTAIN_TIN")
						        {
						            // FrthBOTINThreeReasonExplanation : Is required | Max length is validation as string length 
						            if (string.IsNullOrEmpty(frthBOTINThreeReasonExplanation) || !frthBOTINThreeReasonExplanation.IsTextLengthValid())
						            {
						                errors.Add(new ValidationFailure("FrthBOTINThreeReasonExplanation", "Validation failed."));
						            }

						        }

						    }

						}


						// FrthBOTINFourCountry : Is required FrthBOTINFourCountry has value.
						if (!string.IsNullOrEmpty(frthBOTINFourCountry))
						{
						    // FrthBOTINFourCountry : Is required | Max length is validation as string length 
						    if (string.IsNullOrEmpty(frthBOTINFourCountry) || !frthBOTINFourCountry.IsTextLengthValid())
						    {
						        errors.Add(new ValidationFailure("FrthBOTINFourCountry", "Validation failed."));
						    }

						    // FrthBOTINFour : Is required | Max length is validation as string length 
						    if (string.IsNullOrEmpty(frthBOTINFour) || !frthBOTINFour.IsTextLengthValid())
						    {
						        errors.Add(new ValidationFailure("FrthBOTINFour", "Validation failed."));
						    }

						    if(string.IsNullOrEmpty(frthBOTINFour)){
						        // FrthBOTINFourReason : Is required | Max length is validation as string length 
						        if (string.IsNullOrEmpty(frthBOTINFourReason) || !frthBOTINFourReason.IsTextLengthValid())
						        {
						            errors.Add(new ValidationFailure("FrthBOTINFourReason", "Validation failed."));
						        }

						        // FrthBOTINFourReason : Is required FrthBOTINFourReason equal UNABLE_TO_OBTAIN_TIN.
						        if (frthBOTINFourReason == "UNABLE_TO_OBTAIN_TIN")
						        {
						            // FrthBOTINFourReasonExplanation : Is required | Max length is validation as string length 
						            if (string.IsNullOrEmpty(frthBOTINFourReasonExplanation) || !frthBOTINFourReasonExplanation.IsTextLengthValid())
						            {
						                errors.Add(new ValidationFailure("FrthBOTINFourReasonExplanation", "Validation failed."));
						            }

						        }

						    }

						}


					}

					// FrthBORelationshipToThePolicyholder : Is required FrthBOTitle equal others.
					if (string.IsNullOrEmpty(frthBORelationshipToThePolicyholder) || !frthBORelationshipToThePolicyholder.IsTextLengthValid())
					{
					    // The relationship is required only when the fourth owner is added with
					    // the "OTHERS" title. It runs whatever IsFrthBOTINConfirmed holds.
					    errors.Add(new ValidationFailure("FrthBORelationshipToThePolicyholder", "Validation failed."));
					}

				}

			}

		}

}




					// Failures are only ever added and never removed, so the result lists them in
					// the order the checks run. Each property name has a single Add site, so a
					// property appears at most once. An empty list gives a FluentValidation result
					// with IsValid true.
					return new ValidationResult(errors);
        }

    }
}
