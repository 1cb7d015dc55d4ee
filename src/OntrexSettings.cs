/*
 * Validates settings entities of many types before they are stored, mostly by checking that no
 * other stored item of the same type already uses the same name or code. The constructor keeps a
 * repository and then declares one FluentValidation rule group per entity type. Each group is
 * guarded by an exact runtime type check, so only the group matching the entity passed to
 * IsSatisfiedby runs. Each duplicate check asks the repository for items whose name matches
 * case-insensitively but whose ItemId differs, and passes when that query yields nothing. A few
 * types also get required-field checks, and one type requires a file identifier instead of a
 * unique name.
 */
using System.Linq;
using FluentValidation;
using ObvaRen.Entities.Series.Two.PrimaryEntities.Ontrex;
using ObvaRen.Genesis.Framework.PDS.Entity;
using ObvaRen.Genesis.Framework.PDS.TagValidator;

namespace ObvaRen.TagValidators.Series.Two
{
    /// <summary>
    /// Rules are declared once per instance; each later call to IsSatisfiedby evaluates them
    /// against one entity and returns the collected failures.
    /// </summary>
    public class OntrexSettings : ITagSpecificValidator
    {
        /// <summary>
        /// Read only when a rule runs, not when rules are declared, so every duplicate lookup sees
        /// the repository's data at validation time.
        /// </summary>
        private readonly IValidationRepository _validationRepository;

        /// <summary>
        /// The repository is stored before the rules are declared; the rules only capture method
        /// references, and those methods read the field later when validation runs.
        /// </summary>
        public OntrexSettings(IValidationRepository validationRepository)
        {
            _validationRepository = validationRepository;

            ValidationRules();
        }

        /// <summary>
        /// Runs base.Validate, which evaluates each When condition declared in ValidationRules; an
        /// entity whose exact type matches none of them gets no failures from these rules.
        /// </summary>
        public override FluentValidation.Results.ValidationResult IsSatisfiedby(EntityBase entity)
        {
            return base.Validate(entity);
        }

        /// <summary>
        /// Each When uses GetType() equality rather than an is-check, so a subclass of a listed
        /// type matches no group and is not validated here. The casts inside RuleFor succeed only
        /// because the matching When has already confirmed the type.
        /// </summary>
        private void ValidationRules()
        {
            // Product languages are compared on LanguageName rather than Name, through
            // IsExistingProductLanguage.
            When(model => model.GetType() == typeof(OntrexProductLanguage), () =>
            {
                RuleFor(model => (OntrexProductLanguage)model)
                    .Cascade(CascadeMode.StopOnFirstFailure)
                    .Must(IsExistingProductLanguage)
                    .WithErrorCode("PRODUCT_LANGUAGE_EXISTS_ERROR_MESSAGE")
                    .WithMessage("Language with same name already exists.");
            });

            When(model => model.GetType() == typeof(OntrexApplicationTypeSetting), () =>
            {
                RuleFor(model => (OntrexApplicationTypeSetting)model)
                    .Cascade(CascadeMode.StopOnFirstFailure)
                    .Must(IsExistingApplicationType)
                    .WithErrorCode("APPLICATION_TYPE_ERROR_MESSAGE")
                    .WithMessage("Application Type with same name already exists");
            });

            // Installer types, architectures and OS types each use the NameAlreadyExists overload
            // chosen by the cast type. These rules set no error code, so their failures carry only
            // the message and FluentValidation's default code.
            When(model => model.GetType() == typeof(OntrexInstallerTypeSetting), () =>
            {
                RuleFor(model => (OntrexInstallerTypeSetting)model)
                    .Cascade(CascadeMode.StopOnFirstFailure)
                    .Must(NameAlreadyExists)
                    .WithMessage("OS Language with same name already exists");
            });

            When(model => model.GetType() == typeof(OntrexArchitectureSetting), () =>
            {
                RuleFor(model => (OntrexArchitectureSetting)model)
                    .Cascade(CascadeMode.StopOnFirstFailure)
                    .Must(NameAlreadyExists)
                    .WithMessage("Architecture with same name already exists");
            });

            When(model => model.GetType() == typeof(OntrexOSTypeSetting), () =>
            {
                RuleFor(model => (OntrexOSTypeSetting)model)
                    .Cascade(CascadeMode.StopOnFirstFailure)
                    .Must(NameAlreadyExists)
                    .WithMessage("OS Type with same name already exists");
            });

            // OS languages must be unique by Code, not by Name.
            When(model => model.GetType() == typeof(OntrexOSLanguage), () =>
            {
                RuleFor(model => (OntrexOSLanguage)model)
                    .Cascade(CascadeMode.StopOnFirstFailure)
                    .Must(CodeAlreadyExists)
                    .WithMessage("OS Language with same code already exists");
            });

            When(model => model.GetType() == typeof(OntrexOfficeSetting), () =>
            {
                RuleFor(model => (OntrexOfficeSetting)model)
                    .Cascade(CascadeMode.StopOnFirstFailure)
                    .Must(NameAlreadyExists)
                    .WithErrorCode("OFFICE_TYPE_NAME_EXISTS")
                    .WithMessage("Office type with same name already exists");
            });

            When(model => model.GetType() == typeof(OntrexOfficeReleaseChannel), () =>
            {
                RuleFor(model => (OntrexOfficeReleaseChannel)model)
                    .Cascade(CascadeMode.StopOnFirstFailure)
                    .Must(NameAlreadyExists)
                    .WithErrorCode("OFFICE_RELEASE_CHANNEL_NAME_EXISTS")
                    .WithMessage("Office release channel with same name already exists");
            });

            When(model => model.GetType() == typeof(OntrexOfficeBitness), () =>
            {
                RuleFor(model => (OntrexOfficeBitness)model)
                    .Cascade(CascadeMode.StopOnFirstFailure)
                    .Must(NameAlreadyExists)
                    .WithErrorCode("OFFICE_BITNESS_NAME_EXISTS")
                    .WithMessage("Office bitness with same name already exists");
            });

            // The OS bitness overload trims the entity's Name in place before checking, so
            // validating changes the entity the caller passed in.
            When(model => model.GetType() == typeof(OntrexOSBitness), () =>
            {
                RuleFor(model => (OntrexOSBitness)model)
                    .Cascade(CascadeMode.StopOnFirstFailure)
                    .Must(NameAlreadyExists)
                    .WithErrorCode("OS_BITNESS_NAME_EXISTS")
                    .WithMessage("OS bitness with same name already exists");
            });

            When(model => model.GetType() == typeof(OntrexOfficeVersion), () =>
            {
                RuleFor(model => (OntrexOfficeVersion)model)
                    .Cascade(CascadeMode.StopOnFirstFailure)
                    .Must(NameAlreadyExists)
                    .WithErrorCode("OFFICE_VERSION_NAME_EXISTS")
                    .WithMessage("Office version with same name already exists");
            });

            // Three independent rules run for this type, so one entity can report several failures
            // at once. Example: a Name of "   " passes the duplicate rule, because
            // NameDoesNotExists lets blank names pass, and fails only the required-name rule.
            When(model => model.GetType() == typeof(OntrexResourceDeploymentPerUser), () =>
            {
                RuleFor(model => (OntrexResourceDeploymentPerUser)model)
                    .Cascade(CascadeMode.StopOnFirstFailure)
                    .Must(NameDoesNotExists)
                    .WithErrorCode("RESOURSEDEPLOYMENT_PERUSER_NAME_EXISTS")
                    .WithMessage("Resourse deployment (per user) with same name already exists");

                RuleFor(model => (OntrexResourceDeploymentPerUser)model)
                    .Cascade(CascadeMode.StopOnFirstFailure)
                    .Must(model => !string.IsNullOrWhiteSpace(model.Name))
                    .WithErrorCode("RESOURSEDEPLOYMENT_PERUSER_NAME_REQUIRED")
                    .WithMessage("Resourse deployment (per user) name is required");

                // Checked regardless of how the two name rules above turn out, since each RuleFor
                // is a separate rule.
                RuleFor(model => (OntrexResourceDeploymentPerUser)model)
                    .Cascade(CascadeMode.StopOnFirstFailure)
                    .Must(model => !string.IsNullOrWhiteSpace(model.InformationText))
                    .WithErrorCode("RESOURSEDEPLOYMENT_PERUSER_INFOTEXT_REQUIRED")
                    .WithMessage("Resourse deployment (per user) information text is required");
            });

            // Same pattern as the per-user resource deployment: the duplicate and required checks
            // are separate, and a blank name produces only the required error.
            When(model => model.GetType() == typeof(OntrexClientType), () =>
            {
                RuleFor(model => (OntrexClientType)model)
                    .Cascade(CascadeMode.StopOnFirstFailure)
                    .Must(NameDoesNotExists)
                    .WithErrorCode("CLIENT_TYPE_NAME_EXISTS")
                    .WithMessage("Client type with same name already exists");

                RuleFor(model => (OntrexClientType)model)
                    .Cascade(CascadeMode.StopOnFirstFailure)
                    .Must(model => !string.IsNullOrWhiteSpace(model.Name))
                    .WithErrorCode("CLIENT_TYPE_NAME_REQUIRED")
                    .WithMessage("Client type name is required");
            });

            When(model => model.GetType() == typeof(OntrexEnvDeploymentSystemSetting), () =>
            {
                RuleFor(model => (OntrexEnvDeploymentSystemSetting)model)
                    .Cascade(CascadeMode.StopOnFirstFailure)
                    .Must(NameAlreadyExists)
                    .WithMessage("Env. Development System with same name already exists");
            });

            When(model => model.GetType() == typeof(OntrexProductVendorSetting), () =>
            {
                RuleFor(model => (OntrexProductVendorSetting)model)
                    .Cascade(CascadeMode.StopOnFirstFailure)
                    .Must(NameAlreadyExists)
                    .WithMessage("Product vendor with same name already exists");
            });

            When(model => model.GetType() == typeof(OntrexVendorPackageSetting), () =>
            {
                RuleFor(model => (OntrexVendorPackageSetting)model)
                    .Cascade(CascadeMode.StopOnFirstFailure)
                    .Must(NameAlreadyExists)
                    .WithMessage("Vendor Package with same name already exists");
            });

            When(model => model.GetType() == typeof(OntrexSetupTechnologySetting), () =>
            {
                RuleFor(model => (OntrexSetupTechnologySetting)model)
                    .Cascade(CascadeMode.StopOnFirstFailure)
                    .Must(NameAlreadyExists)
                    .WithMessage("Setup Technoogy with same name already exists");
            });

            // Product categories go through IsExistingProductCategory, which, like the other
            // checks, passes when no other item shares the name.
            When(model => model.GetType() == typeof(OntrexProductCategory), () =>
            {
                RuleFor(model => (OntrexProductCategory)model)
                    .Cascade(CascadeMode.StopOnFirstFailure)
                    .Must(IsExistingProductCategory)
                    .WithMessage("Product category with same name already exists");
            });

            // The only group without a uniqueness check; FileId must contain a non-whitespace
            // character, so null, "" and "  " all fail.
            When(model => model.GetType() == typeof(OntrexTermsAndCondition), () =>
            {
                RuleFor(x => (OntrexTermsAndCondition)x)
                    .Cascade(CascadeMode.StopOnFirstFailure)
                    .Must(x => !string.IsNullOrWhiteSpace(x.FileId))
                    .WithErrorCode("TERMS_AND_CONDITION_FILE_MISSING")
                    .WithMessage("FileId cannot be empty");
            });
        }

        /// <summary>
        /// Returns true when no other category has the same name, which is the passing case for
        /// Must. The as-cast cannot yield null here because the calling rule runs only for exact
        /// OntrexProductCategory instances.
        /// </summary>
        private bool IsExistingProductCategory(EntityBase args)
        {
            OntrexProductCategory model = args as OntrexProductCategory;
            // Lower-casing both sides makes the match case-insensitive. Excluding the entity's own
            // ItemId lets an existing item be saved again unchanged. Example: with stored item 5
            // named "Tools", entity 7 named "TOOLS" gives one match and fails, while entity 5
            // named "tools" matches nothing and passes.
            var productCategories = _validationRepository
                .GetItems<OntrexProductCategory>(x => x.Name.ToLower() == model.Name.ToLower() && x.ItemId != model.ItemId).ToList();

            // Surrounding spaces are not removed, so " Tools" and "Tools" count as different names
            // here.
            return productCategories == null || productCategories.Count == 0;
        }

        /// <summary>
        /// Same lookup as the category check, applied to LanguageName; both the stored and the
        /// incoming LanguageName must be non-null for ToLower to succeed.
        /// </summary>
        private bool IsExistingProductLanguage(EntityBase args)
        {
            OntrexProductLanguage model = args as OntrexProductLanguage;
            var productLang = _validationRepository
                .GetItems<OntrexProductLanguage>(x => x.LanguageName.ToLower() == model.LanguageName.ToLower() && x.ItemId != model.ItemId).ToList();

            return productLang == null || productLang.Count == 0;
        }

        private bool IsExistingApplicationType(EntityBase args)
        {
            OntrexApplicationTypeSetting model = args as OntrexApplicationTypeSetting;
            // Uses args.ItemId, which is the same object as model, so the self-exclusion matches
            // the other checks.
            var types = _validationRepository
                .GetItems<OntrexApplicationTypeSetting>(x => x.Name.ToLower() == model.Name.ToLower() && x.ItemId != args.ItemId).ToList();

            return types == null || types.Count == 0;
        }

        /// <summary>
        /// Each NameAlreadyExists overload returns true when the name is free, so Must passes on
        /// true. Overload resolution on the cast type in RuleFor selects which repository set is
        /// queried.
        /// </summary>
        private bool NameAlreadyExists(OntrexInstallerTypeSetting model)
        {
            var entity = _validationRepository
               .GetItems<OntrexInstallerTypeSetting>(x => x.Name.ToLower() == model.Name.ToLower() && x.ItemId != model.ItemId).ToList();

            return entity == null || entity.Count == 0;
        }

        /// <summary>
        /// Queries only architecture settings; a name shared with an item of another settings type
        /// does not count as a duplicate.
        /// </summary>
        private bool NameAlreadyExists(OntrexArchitectureSetting model)
        {
            var autoSyncTimeslotRange = _validationRepository
                .GetItems<OntrexArchitectureSetting>(x => x.Name.ToLower() == model.Name.ToLower() && x.ItemId != model.ItemId).ToList();

            return autoSyncTimeslotRange == null || autoSyncTimeslotRange.Count == 0;
        }

        private bool NameAlreadyExists(OntrexOSTypeSetting model)
        {
            var entity = _validationRepository
                .GetItems<OntrexOSTypeSetting>(x => x.Name.ToLower() == model.Name.ToLower() && x.ItemId != model.ItemId).ToList();

            return entity == null || entity.Count == 0;
        }

        /// <summary>
        /// Compares Code case-insensitively, so "en-US" and "EN-us" on different items collide.
        /// </summary>
        private bool CodeAlreadyExists(OntrexOSLanguage model)
        {
            var entity = _validationRepository
                .GetItems<OntrexOSLanguage>(x => x.Code.ToLower() == model.Code.ToLower() && x.ItemId != model.ItemId).ToList();

            return entity == null || entity.Count == 0;
        }

        /// <summary>
        /// Used by the office setting rule; the query and self-exclusion follow the same pattern as
        /// the category check.
        /// </summary>
        private bool NameAlreadyExists(OntrexOfficeSetting model)
        {
            var entity = _validationRepository
                .GetItems<OntrexOfficeSetting>(x => x.Name.ToLower() == model.Name.ToLower() && x.ItemId != model.ItemId).ToList();

            return entity == null || entity.Count == 0;
        }

        private bool NameAlreadyExists(OntrexOfficeReleaseChannel model)
        {
            var entity = _validationRepository
               .GetItems<OntrexOfficeReleaseChannel>(x => x.Name.ToLower() == model.Name.ToLower() && x.ItemId != model.ItemId).ToList();

            return entity == null || entity.Count == 0;
        }

        private bool NameAlreadyExists(OntrexOfficeVersion model)
        {
            var entity = _validationRepository
               .GetItems<OntrexOfficeVersion>(x => x.Name.ToLower() == model.Name.ToLower() && x.ItemId != model.ItemId).ToList();

            return entity == null || entity.Count == 0;
        }

        private bool NameAlreadyExists(OntrexOfficeBitness model)
        {
            var entity = _validationRepository
               .GetItems<OntrexOfficeBitness>(x => x.Name.ToLower() == model.Name.ToLower() && x.ItemId != model.ItemId).ToList();

            return entity == null || entity.Count == 0;
        }

        private bool NameAlreadyExists(OntrexOSBitness model)
        {
            // Trimming first means " x64 " is compared as "x64", and the entity keeps the trimmed
            // value after validation. Name must be non-null here, since there is no blank guard as
            // in NameDoesNotExists. Stored names are not trimmed in the query, so a stored " x64"
            // would not match.
            model.Name = model.Name.Trim();

            var entity = _validationRepository
                .GetItems<OntrexOSBitness>(x => x.Name.ToLower() == model.Name.ToLower() && x.ItemId != model.ItemId).ToList();

            return entity == null || entity.Count == 0;
        }

        /// <summary>
        /// Like the other overloads, only items of this exact repository type are considered.
        /// </summary>
        private bool NameAlreadyExists(OntrexEnvDeploymentSystemSetting model)
        {
            var devSystem = _validationRepository
               .GetItems<OntrexEnvDeploymentSystemSetting>(x => x.Name.ToLower() == model.Name.ToLower() && x.ItemId != model.ItemId).ToList();

            return devSystem == null || devSystem.Count == 0;
        }

        private bool NameAlreadyExists(OntrexProductVendorSetting model)
        {
            var productVendor = _validationRepository
               .GetItems<OntrexProductVendorSetting>(x => x.Name.ToLower() == model.Name.ToLower() && x.ItemId != model.ItemId).ToList();

            return productVendor == null || productVendor.Count == 0;
        }

        private bool NameAlreadyExists(OntrexVendorPackageSetting model)
        {
            var vendorPackages = _validationRepository
                .GetItems<OntrexVendorPackageSetting>(x => x.Name.ToLower() == model.Name.ToLower() && x.ItemId != model.ItemId).ToList();

            return vendorPackages == null || vendorPackages.Count == 0;
        }

        private bool NameAlreadyExists(OntrexSetupTechnologySetting model)
        {
            var existing = _validationRepository
                .GetItems<OntrexSetupTechnologySetting>(x => x.Name.ToLower() == model.Name.ToLower() && x.ItemId != model.ItemId).ToList();

            return existing == null || existing.Count == 0;
        }

        /// <summary>
        /// Returns true for a null or whitespace Name so that this rule stays silent and the
        /// required-name rule reports the problem; this also keeps ToLower from running on a null
        /// Name.
        /// </summary>
        private bool NameDoesNotExists(OntrexResourceDeploymentPerUser model)
        {
            if (string.IsNullOrWhiteSpace(model.Name)) return true;

            var existingResourses = _validationRepository
                .GetItems<OntrexResourceDeploymentPerUser>(x => x.Name.ToLower() == model.Name.ToLower() && x.ItemId != model.ItemId).ToList();

            return existingResourses == null || existingResourses.Count == 0;
        }

        /// <summary>
        /// Same blank-name guard and lookup as the per-user resource deployment check, applied to
        /// client types.
        /// </summary>
        private bool NameDoesNotExists(OntrexClientType model)
        {
            if (string.IsNullOrWhiteSpace(model.Name)) return true;

            var existingClientTypes = _validationRepository
                .GetItems<OntrexClientType>(x => x.Name.ToLower() == model.Name.ToLower() && x.ItemId != model.ItemId).ToList();

            return existingClientTypes == null || existingClientTypes.Count == 0;
        }
    }
}
