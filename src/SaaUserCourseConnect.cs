/*
 * Declares a rule that a Connection from a parent named User must already exist, but IsSatisfiedby
 * returns an empty result without running it.
 */
using ObvaRen.Genesis.Framework.PDS.Entity;
using ObvaRen.Genesis.Framework.PDS.TagValidator;
using FluentValidation;

namespace ObvaRen.TagValidators.Series.Two
{
    public class SaaUserCourseConnect : ITagSpecificValidator
    {
        private readonly IValidationRepository validationRepository;

        public SaaUserCourseConnect(IValidationRepository validationRepository)
        {
            this.validationRepository = validationRepository;

            RuleFor(model => ((Connection)model).ParentEntityID).Cascade(FluentValidation.CascadeMode.Stop).
                              Must(IsConnectionAlreadyExist).WithMessage("No connection exist between Course and Form");
        }
        /// <summary>
        /// Passes only when the parent name is exactly "User", ParentEntityID equals arg2 (the
        /// value the rule reads from that property) and the repository reports the link.
        /// </summary>
        private bool IsConnectionAlreadyExist(EntityBase arg1, string arg2)
        {
            var connection = arg1 as Connection;
            return (connection.ParentEntityName == "User" && connection.ParentEntityID == arg2 && validationRepository.IsConnectionExists(connection.ParentEntityName, connection.ParentEntityID, connection.ChildEntityName, connection.ChildEntityID));
        }
        /// <summary>
        /// A fresh ValidationResult has no errors, so every entity comes back valid.
        /// </summary>
        public override FluentValidation.Results.ValidationResult IsSatisfiedby(EntityBase entity)
        {
            var test = new FluentValidation.Results.ValidationResult();
            return test;
        }
    }
}
