/*
 * Validates FixedAsset entities with FluentValidation rules registered in the constructor, and
 * IsSatisfiedby runs them all through base.Validate. Each rule chain uses CascadeMode.Stop, so a
 * field reports only its first failed check. The repository is reached only after cheaper format
 * checks pass. A login check runs first, using the security context. Optional fields are checked
 * only when set: a null date, a NaN number, an empty string or a null file array skips that
 * field's rules.
 */
using FluentValidation;
using Microsoft.Extensions.Logging;
using ObvaRen.Entities.Series.Two.PrimaryEntities.PlatformDataService;
using ObvaRen.Entities.Series.Two.PrimaryEntities.OBTADEX;
using ObvaRen.Entities.Series.Two.PrimaryEntities.StorageService;
using ObvaRen.Genesis.Framework.Infrastructure;
using ObvaRen.Genesis.Framework.PDS.Entity;
using ObvaRen.Genesis.Framework.PDS.TagValidator;

namespace ObvaRen.TagValidators.Series.Two
{
    /// <summary>
    /// Applies the FixedAsset-specific validation rules.
    /// </summary>
    public class IsAFixedAsset : ITagSpecificValidator<FixedAsset>
    {
        /// <summary>
        /// Used to look up Person and File records by id, to prove the referenced records exist.
        /// </summary>
        private readonly IValidationRepository validationRepository;
        private readonly ILogger<IsAFixedAsset> zalvalorLogger;
        /// <summary>
        /// Supplies the security context, whose UserId decides the login rule.
        /// </summary>
        private readonly ISecurityContextProvider siteToken;

        public IsAFixedAsset(IValidationRepository validationRepository, ILogger<IsAFixedAsset> zalvalorLogger, ISecurityContextProvider siteToken)
        {
            this.validationRepository = validationRepository;
            this.zalvalorLogger = zalvalorLogger;
            this.siteToken = siteToken;

            // Compares the exact runtime type, so an instance of a subclass of FixedAsset passes
            // none of these rules.
            When((model) => model.GetType() == typeof(FixedAsset), () =>
            {
                // The Name property only carries the login check, and its value is ignored.
                // Because this is a separate rule from the Name chain below, a logged-out user can
                // get both this error and a Name format error.
                RuleFor(x => x.Name)
                    .Cascade(CascadeMode.Stop)
                    .Must(IsLoginUser).WithMessage("YOU_ARE_NOT_LOGGED_IN");

                // With CascadeMode.Stop, IsPersonExist queries the repository only once the value
                // is a non-empty GUID string.
                RuleFor(p => p.PersonId)
                    .Cascade(CascadeMode.Stop)
                    .Must(ValidatorHelpers.IsValid).WithMessage("ERR_MSG_REQUIRED")
                    .Must(ValidatorHelpers.IsString).WithMessage("ERR_MSG_STRING")
                    .Must(ValidatorHelpers.IsValidGuid).WithMessage("ERR_MSG_GUID_STRING")
                    .Must(IsPersonExist).WithMessage("ERR_MSG_INVALID_PERSONID");

                RuleFor(p => p.Name)
                    .Cascade(CascadeMode.Stop)
                    .Must(ValidatorHelpers.IsValid).WithMessage("ERR_MSG_REQUIRED")
                    .Must(ValidatorHelpers.IsString).WithMessage("ERR_MSG_STRING")
                    .Must(ValidatorHelpers.IsLengthMinOne).WithMessage("ERR_MSG_MIN_LENGTH_ONE")
                    .Must(ValidatorHelpers.IsLengthMaxFifty).WithMessage("ERR_MSG_MAX_LENGTH_FIFTY");

                RuleFor(p => p.Type)
                    .Cascade(CascadeMode.Stop)
                    .Must(ValidatorHelpers.IsValid).WithMessage("ERR_MSG_REQUIRED")
                    .Must(ValidatorHelpers.IsString).WithMessage("ERR_MSG_STRING")
                    .Must(DataValidationHelper.IsValidAssetType).WithMessage("ERR_MSG_INVALID_FIXED_ASSET_TYPE");

                RuleFor(p => p.Ownership)
                    .Cascade(CascadeMode.Stop)
                    .Must(ValidatorHelpers.IsValid).WithMessage("ERR_MSG_REQUIRED")
                    .Must(ValidatorHelpers.IsString).WithMessage("ERR_MSG_STRING")
                    .Must(DataValidationHelper.IsValidOwnerShip).WithMessage("ERR_MSG_INVALID_OWNERSHIP");

                // Allowed values run from 0 to 99999999, that is, up to eight digits. For example,
                // 100000000 fails with the eight-digit message.
                RuleFor(p => p.AssetValue)
                    .Cascade(CascadeMode.Stop)
                    .Must(ValidatorHelpers.IsValid).WithMessage("ERR_MSG_REQUIRED")
                    .Must(ValidatorHelpers.IsValidDouble).WithMessage("ERR_MSG_DOUBLE")
                    .Must((p, context) => DataValidationHelper.Between(p.AssetValue, 0, 99999999, true)).WithMessage("ERR_MSG_VALUE_BETWEEN_ZERO_TO_EIGHT_DIGIT");

                When(p => p.AssetValueDate.HasValue, () =>
                {
                    RuleFor(p => p.AssetValueDate)
                   .Cascade(CascadeMode.Stop)
                   .Must(ValidatorHelpers.IsValidDateTime).WithMessage("ERR_MSG_VALID_DATE");
                });

                // NaN marks an unset value and skips the check. Any other value must be a valid
                // double within the same 0 to 99999999 range as AssetValue.
                When(p => !double.IsNaN(p.CurrentValue), () =>
                {
                    RuleFor(p => p.CurrentValue)
                  .Cascade(CascadeMode.Stop)
                  .Must(ValidatorHelpers.IsValidDouble).WithMessage("ERR_MSG_DOUBLE")
                  .Must((p, context) => DataValidationHelper.Between(p.CurrentValue, 0, 99999999, true)).WithMessage("ERR_MSG_VALUE_BETWEEN_ZERO_TO_EIGHT_DIGIT");
                });

                When(p => !double.IsNaN(p.DueAmount), () =>
                {
                    RuleFor(p => p.DueAmount)
                   .Cascade(CascadeMode.Stop)
                   .Must(ValidatorHelpers.IsValidDouble).WithMessage("ERR_MSG_DOUBLE")
                   .Must((p, context) => DataValidationHelper.Between(p.DueAmount, 0, 99999999, true)).WithMessage("ERR_MSG_VALUE_BETWEEN_ZERO_TO_EIGHT_DIGIT");
                });

                When(p => !string.IsNullOrEmpty(p.Description), () =>
                {
                    RuleFor(p => p.Description)
                   .Cascade(CascadeMode.Stop)
                   .Must(ValidatorHelpers.IsLengthMinOne).WithMessage("ERR_MSG_MIN_LENGTH_ONE")
                   .Must(ValidatorHelpers.IsLengthMaxTwentyFiveHundred).WithMessage("ERR_MSG_MAX_LENGTH_TWENTY_FIVE_HUNDRED");
                });

                // Non-empty notes must meet both length bounds. Because of the guard, an empty
                // string is accepted, but a very short note is not.
                When(p => !string.IsNullOrEmpty(p.Notes), () =>
                {
                    RuleFor(p => p.Notes)
                   .Cascade(CascadeMode.Stop)
                   .Must(ValidatorHelpers.IsLengthMinTen).WithMessage("ERR_MSG_MIN_LENGTH_TEN")
                   .Must(ValidatorHelpers.IsLengthMaxTwoFifty).WithMessage("ERR_MSG_MAX_LENGTH_TWO_FIFTY");
                });

                // The checks run in order: an array, then GUIDs, then existence. So IsFileExist
                // runs only on well-formed GUIDs.
                When(p => p.FileId != null, () =>
                {
                    RuleFor(p => p.FileId)
                   .Cascade(CascadeMode.Stop)
                   .Must(ValidatorHelpers.IsValidArray).WithMessage("ERR_MSG_ARRAY")
                   .Must(ValidatorHelpers.IsValidGuidArray).WithMessage("ERR_MSG_GUID_ARRAY")
                   .Must(IsFileExist).WithMessage("ERR_MSG_INVALID_FILEID");
                });
            });
        }

        /// <summary>
        /// Both arguments are ignored. The result is true whenever the current security context has
        /// a non-null UserId.
        /// </summary>
        private bool IsLoginUser(EntityBase arg1, string arg2)
        {
            return siteToken.GetSecurityContext().UserId != null;
        }

        public override FluentValidation.Results.ValidationResult IsSatisfiedby(FixedAsset entity)
        {
            return base.Validate(entity);
        }

        /// <summary>
        /// Looks up the Person by id. A non-null result means the person exists.
        /// </summary>
        private bool IsPersonExist(string personId)
        {
            return (Person)validationRepository.GetFullItemById(personId, nameof(Person), typeof(Person)) is not null;
        }

        private bool IsFileExist(string[] fileIds)
        {
            // Counts how many ids resolve to a File, making one repository call per id.
            var fetchCount = 0;
            foreach (var item in fileIds)
            {
                if ((ObvaRen.Entities.Series.Two.PrimaryEntities.StorageService.File)validationRepository.GetFullItemById(item, nameof(ObvaRen.Entities.Series.Two.PrimaryEntities.StorageService.File), typeof(ObvaRen.Entities.Series.Two.PrimaryEntities.StorageService.File)) is not null)
                {
                    fetchCount++;
                }
            }
            // The result is true only if every id was found. For example, three ids with two found
            // gives 2 != 3, so false. An empty array gives 0 == 0, so true. A repeated id that
            // exists is counted each time, so repeats still pass.
            return fileIds.Length == fetchCount;
        }
    }
}
