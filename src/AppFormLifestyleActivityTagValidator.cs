/*
 * Checks the length of the free-text lifestyle answers (city, reason, intended, frequency) for
 * first, second and third entries, each for the main person and for the 2ndInsured person.
 * IsSatisfiedby reads each listed property as a string through JsonHelpers. It records one
 * "Maximum character exceeded." failure, keyed by the property name, for each non-empty value that
 * IsTextLengthValid rejects.
 */
using FluentValidation.Results;
using ObvaRen.Entities.Series.Two;
using ObvaRen.Genesis.Framework.PDS.Entity;
using ObvaRen.Genesis.Framework.PDS.TagValidator;

namespace ObvaRen.TagValidators.Series.Two;

public class AppFormLifestyleActivityTagValidator : ITagSpecificValidator
{
    /// <summary>
    /// Twenty-four names: four fields for each of the first, second and third entries, repeated
    /// with a 2ndInsured suffix.
    /// </summary>
    private readonly string[] firstPolicyHolderTextFields = new[]{
        "LIfirstAlphaPlusJointLifestyleCity",
"LIfirstAlphaPlusJointLifestyleReason",
"LIfirstAlphaPlusJointLifestyleIntended",
"LIfirstAlphaPlusJointLifestyleFrequency",
"LIsecondAlphaPlusJointLifestyleCity",
"LIsecondAlphaPlusJointLifestyleReason",
"LIsecondAlphaPlusJointLifestyleIntended",
"LIsecondAlphaPlusJointLifestyleFrequency",
"LIthirdAlphaPlusJointLifestyleCity",
"LIthirdAlphaPlusJointLifestyleReason",
"LIthirdAlphaPlusJointLifestyleIntended",
"LIthirdAlphaPlusJointLifestyleFrequency",
"LIfirstAlphaPlusJointLifestyleCity2ndInsured",
"LIfirstAlphaPlusJointLifestyleReason2ndInsured",
"LIfirstAlphaPlusJointLifestyleIntended2ndInsured",
"LIfirstAlphaPlusJointLifestyleFrequency2ndInsured",
"LIsecondAlphaPlusJointLifestyleCity2ndInsured",
"LIsecondAlphaPlusJointLifestyleReason2ndInsured",
"LIsecondAlphaPlusJointLifestyleIntended2ndInsured",
"LIsecondAlphaPlusJointLifestyleFrequency2ndInsured",
"LIthirdAlphaPlusJointLifestyleCity2ndInsured",
"LIthirdAlphaPlusJointLifestyleReason2ndInsured",
"LIthirdAlphaPlusJointLifestyleIntended2ndInsured",
"LIthirdAlphaPlusJointLifestyleFrequency2ndInsured",
    };

    
    public override ValidationResult IsSatisfiedby(EntityBase entity)
    {
        var validationFailureList = new List<ValidationFailure>();

        foreach (var propertyName in firstPolicyHolderTextFields)
        {
            var propertyValue = JsonHelpers.GetValue<string>(entity, propertyName);

            // Blank values pass, so this validator makes none of these fields required.
            if (!string.IsNullOrEmpty(propertyValue) && !ValidatorHelpers.IsTextLengthValid(propertyValue))
            {
                validationFailureList.Add(new ValidationFailure(propertyName, "Maximum character exceeded."));
            }
        }
        
        // An empty failure list yields a ValidationResult that reports the entity as valid.
        return new ValidationResult(validationFailureList);
    }
}
