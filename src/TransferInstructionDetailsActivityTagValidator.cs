/*
 * Checks the debit and credit bank details of a transfer instruction, reporting each non-empty
 * field that fails the shared text-length helper.
 */
using FluentValidation.Results;
using ObvaRen.Genesis.Framework.PDS.Entity;
using ObvaRen.Genesis.Framework.PDS.TagValidator;

namespace ObvaRen.TagValidators.Series.Two;

public class TransferInstructionDetailsActivityTagValidator : ITagSpecificValidator
{
    
    private readonly String[] textFields =
    {
        "DebitBankAccountHolderName", "DebitBankOrBranchName", "DebitBankIBan", "DebitBankSwiftCode",
        "CreditBankAccountHolderName", "CreditBankOrBranchName", "CreditBankIban", "CreditBankSwiftCode"
    };

    public override ValidationResult IsSatisfiedby(EntityBase entity)
    {
        var failures = new List<ValidationFailure>();

        foreach (string item in textFields)
        {
            var value = JsonHelpers.GetValue<string>(entity, item);
            // Empty fields are not required here, and every failure uses the same message, so only
            // the field name tells them apart.
            if (!string.IsNullOrEmpty(value) && !ValidatorHelpers.IsTextLengthValid(value))
            {
                failures.Add(new ValidationFailure(item, "Maximum character exceeded."));
            }
        }

        return new ValidationResult(failures);
    }
}
