/*
 * Validates a Connection that links a ProfileQuestion parent to a ProfileQuestionsAnswer child.
 * The constructor registers three rules: a login check based on the security context's UserId, a
 * check that ParentEntityID resolves to a ProfileQuestion, and a check that ChildEntityID resolves
 * to a ProfileQuestionsAnswer. Each existence check asks validationRepository for the full item by
 * id, type name and CLR type, and treats a null reply as missing.
 */
using FluentValidation;
using ObvaRen.Genesis.Framework.Infrastructure;
using ObvaRen.Genesis.Framework.PDS.Entity;
using ObvaRen.Genesis.Framework.PDS.TagValidator;
using ObvaRen.Genesis.Framework.Services;

namespace ObvaRen.TagValidators.Series.Two
{
    /// <summary>
    /// ValidationInspector specifically designed for PDS
    /// </summary>
    public class ProfileAnswerOfProfileQuestion :
       ITagSpecificValidator<Connection>
    {

        private readonly IValidationRepository validationRepository;
        private readonly ISecurityContextProvider siteToken;


        /// <summary>
        /// constructor method
        /// </summary>
        /// <param name="validationRepository"></param>
        /// <param name="siteToken"></param>
        public ProfileAnswerOfProfileQuestion(IValidationRepository validationRepository, ISecurityContextProvider siteToken)
        {
            this.validationRepository = validationRepository;
            this.siteToken = siteToken;


            #region ProfileQuestionsAnswer

            RuleFor(model => model.ChildEntityID).Cascade(CascadeMode.Stop).Must(IsLoginUser).WithMessage("You are not LoggedIn user");
            // These two rules use the whole Connection as their value, because each check needs
            // one of its ids.
            RuleFor(model => (Connection)model).Cascade(CascadeMode.Stop).Must(ParentExist).WithMessage("There is no ProfileQuestionsAnswer for this parent id(ProfileAnswer-Of-ProfileQuestion)");
            RuleFor(model => (Connection)model).Cascade(CascadeMode.Stop).Must(ChildExist).WithMessage("There is no ProfileQuestion for this child id(ProfileAnswer-Of-ProfileQuestion)");

            #endregion
        }

        private bool ChildExist(EntityBase arg1)
        {
            var rel = arg1 as Connection;
            // The repository call takes the child id, the type name and the matching type; casting
            // a null reply keeps it null, so a missing item yields false.
            return (Entities.Series.Two.PrimaryEntities.SmartCity.ProfileQuestionsAnswer)validationRepository.GetFullItemById(rel.ChildEntityID, "ProfileQuestionsAnswer",
                typeof(Entities.Series.Two.PrimaryEntities.SmartCity.ProfileQuestionsAnswer)) != null;
        }
        private bool ParentExist(EntityBase arg1)
        {
            var rel = arg1 as Connection;
            // Same lookup as ChildExist, but for ParentEntityID against the ProfileQuestion type.
            return (Entities.Series.Two.PrimaryEntities.SmartCity.ProfileQuestion)validationRepository.GetFullItemById(rel.ParentEntityID, "ProfileQuestion",
                typeof(Entities.Series.Two.PrimaryEntities.SmartCity.ProfileQuestion)) != null;
        }
        private bool IsLoginUser(EntityBase arg1, string arg2)
        {
            return siteToken.GetSecurityContext().UserId != null;
        }


        /// <inheritdoc cref="ITagSpecificValidator" />
        public override FluentValidation.Results.ValidationResult IsSatisfiedby(Connection entity)
        {
            return Validate(entity);
        }



    }
}
