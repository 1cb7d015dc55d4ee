/*
 * Validates a Person for the customer tag flow with FluentValidation rules registered in the
 * constructor. The rules apply only when the runtime type is exactly Person, so a subclass
 * instance gets no checks. They require a logged-in user, a GUID ItemId, a stored Person with that
 * ItemId found through the repository, and a string-array Tags value without the "Is-A-Customer"
 * entry. IsSatisfiedby runs them all and returns the combined result.
 */
using FluentValidation;
using ObvaRen.Entities.Series.Two.PrimaryEntities.PlatformDataService;
using ObvaRen.Genesis.Framework.Infrastructure;
using ObvaRen.Genesis.Framework.PDS.Entity;
using ObvaRen.Genesis.Framework.PDS.TagValidator;
using System;

namespace ObvaRen.TagValidators.Series.Two
{
    public class IsADisabledCustomer : ITagSpecificValidator<Person>
    {
        private readonly IValidationRepository validationRepository;
        private readonly ISecurityContextProvider siteToken;
        public IsADisabledCustomer(IValidationRepository validationRepository, ISecurityContextProvider siteToken)
        {
            this.validationRepository = validationRepository;
            this.siteToken = siteToken;

            When(model => model.GetType() == typeof(Person), () =>
            {
                // Only the security context is consulted here; the ItemId value itself does not
                // affect this check.
                RuleFor(model => model.ItemId).Cascade(CascadeMode.Stop)
                .Must(IsLoginUser).WithMessage("YOU_ARE_NOT_LOGGED_IN");

                RuleFor(model => model.ItemId)
                .Cascade(CascadeMode.Stop)
                .Must(ValidatorHelpers.IsValid).WithMessage("Must be provided")
                .Must(ValidatorHelpers.IsValidGuid).WithMessage("Must be a guid string");

                // This is a separate rule from the ItemId checks above, so the repository lookup
                // still runs when ItemId failed them.
                RuleFor(model => (Person)model).Cascade(CascadeMode.Stop)
                .Must(ItemExist).WithMessage("Person with the ItemId must exist");

                RuleFor(model => model.Tags).Cascade(CascadeMode.Stop)
                .Must(ValidatorHelpers.IsValidArray).WithMessage("Tags must be an array")
                .Must(ValidatorHelpers.IsValidStringArray).WithMessage("Tags must be an array of string")
                .Must(CheckCustomerTagNotExists).WithMessage("Cannot contain Is-A-Customer Tag")
                .When(p => p != null, ApplyConditionTo.AllValidators);
            });
        }

        private bool CheckCustomerTagNotExists(string[] arr)
        {
            // The match is exact and case-sensitive: ["Admin","Is-A-Customer"] gives index 1 and
            // fails the rule, while ["is-a-customer"] gives -1 and passes.
            var exist = Array.IndexOf(arr, "Is-A-Customer");
            if (exist >= 0) return false;
            return true;
        }

        private bool ItemExist(EntityBase arg1)
        {
            var person = arg1 as Person;
            // A null result from the lookup by ItemId under the "Person" name means no such Person
            // is stored.
            var persons = (Person)validationRepository.GetFullItemById(person.ItemId, "Person", typeof(Person));
            if (persons != null)
                return true;
            else
                return false;
        }
        private bool IsLoginUser(EntityBase arg1, string arg2)
        {
            if (siteToken.GetSecurityContext().UserId != null)
                return true;
            else
                return false;
        }
        public override FluentValidation.Results.ValidationResult IsSatisfiedby(Person entity)
        {
            return Validate(entity);
        }
    }
}
