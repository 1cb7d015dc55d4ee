/*
 * Validates a Project. The constructor registers the rules, and IsSatisfiedby runs them with
 * Validate and returns the FluentValidation result. The first rule needs a signed-in user in the
 * security context. Each of the remaining eight requires one property to be non-null and
 * non-empty: site id and name, certification type key and name, product category key and name, and
 * construction product id and name.
 */
using FluentValidation;
using ObvaRen.Entities.Series.Two.PrimaryEntities.SmartCity;
using ObvaRen.Genesis.Framework.Infrastructure;
using ObvaRen.Genesis.Framework.Infrastructure.MessageBroker;
using ObvaRen.Genesis.Framework.PDS.Entity;
using ObvaRen.Genesis.Framework.PDS.TagValidator;

namespace ObvaRen.TagValidators.Series.Two
{
    public class IsAProject : ITagSpecificValidator<Project>
    {
        private readonly IValidationRepository _validationRepository;
        private readonly ISecurityContextProvider _siteToken;

        public IsAProject(IValidationRepository validationRepository, ISecurityContextProvider siteToken)
        {
            _validationRepository = validationRepository;
            _siteToken = siteToken;
            // ItemId only anchors this rule, because IsLoginUser ignores both arguments and fails
            // whenever the security context has no UserId, whatever the project holds.
            RuleFor(model => model.ItemId).Cascade(CascadeMode.StopOnFirstFailure).Must(IsLoginUser).WithMessage("You are not LoggedIn user (IsAProject)");
            // With StopOnFirstFailure, a null SiteId fails at NotNull and skips NotEmpty, while an
            // empty value passes NotNull and fails at NotEmpty, so each property adds at most one
            // error.
            RuleFor(model => model.SiteId).Cascade(CascadeMode.StopOnFirstFailure).NotNull().NotEmpty().WithMessage("Project siteId name require (IsAProject)");
            RuleFor(model => model.SiteName).Cascade(CascadeMode.StopOnFirstFailure).NotNull().NotEmpty().WithMessage("Project site name require (IsAProject)");
            RuleFor(model => model.CertificationTypeKey).Cascade(CascadeMode.StopOnFirstFailure).NotNull().NotEmpty().WithMessage("Project CertificationTypeKey require (IsAProject)");
            RuleFor(model => model.CertificationTypeName).Cascade(CascadeMode.StopOnFirstFailure).NotNull().NotEmpty().WithMessage("Project CertificationTypeName require (IsAProject)");
            RuleFor(model => model.ProductCategoryKey).Cascade(CascadeMode.StopOnFirstFailure).NotNull().NotEmpty().WithMessage("Project ProductCategoryKey require (IsAProject)");
            RuleFor(model => model.ProductCategoryName).Cascade(CascadeMode.StopOnFirstFailure).NotNull().NotEmpty().WithMessage("Project ProductCategoryName require (IsAProject)");
            RuleFor(model => model.ConstructionProductId).Cascade(CascadeMode.StopOnFirstFailure).NotNull().NotEmpty().WithMessage("Project ConstructionProductId require (IsAProject)");
            RuleFor(model => model.ConstructionProductName).Cascade(CascadeMode.StopOnFirstFailure).NotNull().NotEmpty().WithMessage("Project ConstructionProductName require (IsAProject)");
        }

        private bool IsLoginUser(EntityBase arg1, string arg2)
        {
            // The context is read on each call, so the result depends on who is signed in when
            // Validate runs, not when the validator was built.
            return _siteToken.GetSecurityContext().UserId != null;
        }

        public override FluentValidation.Results.ValidationResult IsSatisfiedby(Project entity)
        {
            return Validate(entity);
        }
    }
}
