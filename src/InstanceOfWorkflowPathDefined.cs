/*
 * Checks a Connection that links a WorkflowPathDefined parent to a WorkflowPathDefinedInstance
 * child before it is accepted. The constructor registers six rules: a signed-in user, the expected
 * parent and child names, distinct ids, both records found in the repository, and no existing link
 * between them. IsSatisfiedby runs these rules through Validate and returns the result.
 */
using ObvaRen.Genesis.Framework.Infrastructure;
using ObvaRen.Genesis.Framework.PDS.Entity;
using ObvaRen.Genesis.Framework.PDS.TagValidator;
using FluentValidation;
using ObvaRen.Genesis.Framework;
using System.Linq.Expressions;
using FluentValidation.Results;

namespace ObvaRen.TagValidators.Series.Two
{
    public partial class InstanceOfWorkflowPathDefined : ITagSpecificValidator
    {
        private readonly IValidationRepository validationRepository;
        private readonly ISecurityContextProvider siteToken;

        public InstanceOfWorkflowPathDefined(IValidationRepository validationRepository, ISecurityContextProvider siteToken)
        {
            this.validationRepository = validationRepository;
            this.siteToken = siteToken;
            // The exact-type comparison means subclasses of Connection skip every rule below.
            When(model => model.GetType() == typeof(Connection), () =>
            {
                // Each rule holds a single check, so StopOnFirstFailure has nothing further to
                // stop within its own chain.
                RuleFor(model => ((Connection)model).ChildEntityID).Cascade(CascadeMode.StopOnFirstFailure).Must(IsLoginUser).WithMessage("You are not LoggedIn user");
                RuleFor(model => ((Connection)model).ParentEntityID).Cascade(CascadeMode.StopOnFirstFailure).Must(IsParentChildNameValid).WithMessage("ParentName or ChildName is invalid for this Tag");
                RuleFor(model => (Connection)model).Cascade(CascadeMode.StopOnFirstFailure).Must(NotSameId).WithMessage("Parent and child id are same");
                RuleFor(model => (Connection)model).Cascade(CascadeMode.StopOnFirstFailure).Must(WorkflowPathDefinedExist).WithMessage("WorkflowPathDefinedExist does not exist with ParentId");
                RuleFor(model => (Connection)model).Cascade(CascadeMode.StopOnFirstFailure).Must(WorkflowPathDefinedInstanceExist).WithMessage("WorkflowPathDefinedInstance does not exist with ChildId");
                RuleFor(model => ((Connection)model).ParentEntityID).Cascade(CascadeMode.StopOnFirstFailure).Must(NotBeConnected).WithMessage("Connection already exists");
            });
        }

        private bool WorkflowPathDefinedExist(EntityBase arg1) => validationRepository.GetItemById(((Connection)arg1).ParentEntityID, "WorkflowPathDefined") != null;
        private bool WorkflowPathDefinedInstanceExist(EntityBase arg1) => validationRepository.GetItemById(((Connection)arg1).ChildEntityID, "WorkflowPathDefinedInstance") != null;
        private bool NotSameId(EntityBase arg1)
        {
            Connection t = arg1 as Connection;
            // For example, a parent id and a child id that are both "42" fail with "Parent and
            // child id are same".
            return t.ParentEntityID != t.ChildEntityID;
        }

        /// <summary>
        /// The second argument is the value of the property under validation. It is ignored, and
        /// both names are read from the whole entity instead.
        /// </summary>
        private bool IsParentChildNameValid(EntityBase arg1, string arg2)
        {
            Connection t = arg1 as Connection;
            return t.ParentEntityName == "WorkflowPathDefined" && t.ChildEntityName == "WorkflowPathDefinedInstance";
        }

        private bool NotBeConnected(EntityBase arg1, string arg2)
        {
            Connection t = arg1 as Connection;
            // The lookup uses both names and both ids, so it matches only this exact parent and
            // child pair.
            return !validationRepository.IsConnectionExists(t.ParentEntityName, t.ParentEntityID, t.ChildEntityName, t.ChildEntityID);
        }

        private bool IsLoginUser(EntityBase arg1, string arg2)
        {
            // This checks only that the current security context has a user id. It is not compared
            // with the connection's ids.
            return siteToken.GetSecurityContext().UserId != null;
        }
        public override ValidationResult IsSatisfiedby(EntityBase entity)
        {
            return Validate(entity);
        }
    }
}
