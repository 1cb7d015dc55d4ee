/*
 * Validates Chapter entities: the caller's security context must hold a user id, and ChapterName
 * must not be null or empty. Both rules sit inside one When block, so an entity of any other type
 * gets a result with no errors from IsSatisfiedby.
 */
using FluentValidation;
using ObvaRen.Entities.Series.Two.PrimaryEntities.GalriDor;
using ObvaRen.Genesis.Framework.Infrastructure;
using ObvaRen.Genesis.Framework.PDS.Entity;
using ObvaRen.Genesis.Framework.PDS.TagValidator;

namespace ObvaRen.TagValidators.Series.Two
{
    public class IsValidChapter : ITagSpecificValidator
    {
        private readonly IValidationRepository validationRepository;
        private readonly ISecurityContextProvider siteToken;

        public IsValidChapter(IValidationRepository validationRepository, ISecurityContextProvider siteToken)
        {
            this.validationRepository = validationRepository;
            this.siteToken = siteToken;
            // GetType() equality matches Chapter exactly, so an instance of a class derived from
            // Chapter skips both rules.
            When(model => (model.GetType() == typeof(Chapter)), () => {
                RuleFor(model => ((Chapter)model).ChapterName).Cascade(CascadeMode.StopOnFirstFailure).Must(IsLoginUser).WithMessage("You are not LoggedIn user");
                RuleFor(model => ((Chapter)model).ChapterName).Cascade(CascadeMode.StopOnFirstFailure).Must(IsNotNullOrEmpty).WithMessage("Chapter Name is Required.");
            });
        }
        /// <summary>
        /// A null or zero-length name fails; a name made only of spaces passes, since whitespace is
        /// not checked.
        /// </summary>
        private bool IsNotNullOrEmpty(string arg)
        {
            return !string.IsNullOrEmpty(arg);
        }

        /// <summary>
        /// Both arguments are ignored; only a non-null UserId in the security context matters.
        /// </summary>
        private bool IsLoginUser(EntityBase arg1, string arg2)
        {
            return siteToken.GetSecurityContext().UserId != null;
        }

        public override FluentValidation.Results.ValidationResult IsSatisfiedby(EntityBase entity)
        {
            return Validate(entity);
        }
    }
}
