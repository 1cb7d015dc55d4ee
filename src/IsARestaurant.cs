/*
 * Validates an EntityBase as a restaurant by requiring a signed-in user who holds the admin role.
 * Both rules sit inside one When block that matches only when the runtime type is exactly
 * Restaurant, so any other entity type, including a subclass of Restaurant, gets an empty result.
 * The constructor registers the rules once and IsSatisfiedby runs them, reading the security
 * context again on each validation.
 */
using FluentValidation;
using FluentValidation.Results;
using ObvaRen.Entities.Series.Two.PrimaryEntities.IDM;
using ObvaRen.Genesis.Framework.Infrastructure;
using ObvaRen.Genesis.Framework.PDS.Entity;
using ObvaRen.Genesis.Framework.PDS.TagValidator;
using System.Linq;

namespace ObvaRen.TagValidators.Series.Two
{
    public class IsARestaurant : ITagSpecificValidator
    {
        readonly ISecurityContextProvider _siteToken;
        /// <summary>
        /// This is the role name that isAdminUser looks for in the security context's roles.
        /// </summary>
        readonly string ADMIN;

        public IsARestaurant(ISecurityContextProvider siteToken)
        {
            ADMIN = "admin";
            _siteToken = siteToken;
            // Comparing GetType() for equality, rather than using an is check, excludes derived
            // types; the casts in the rules below are only evaluated when this condition holds, so
            // they never see a different entity type.
            When(model => model.GetType() == typeof(Restaurant), () =>
            {
                string ERR_MSG_NOT_LOC_USER = "Please_login_first.";

                RuleFor(model => (Restaurant)model)
                .Cascade(CascadeMode.StopOnFirstFailure)
                .Must(isLoggedInUser).WithMessage(ERR_MSG_NOT_LOC_USER);

                string ERR_MSG_NOT_ADMIN_GROUP = "You_are_not_a_authenticate_user.";
                // This is a separate rule, so it still runs when the login rule fails;
                // StopOnFirstFailure only acts within a single chain, and each chain here holds
                // one validator, so a signed-out caller may receive both messages.
                RuleFor(model => (Restaurant)model)
                .Cascade(CascadeMode.StopOnFirstFailure)
                .Must(isAdminUser).WithMessage(ERR_MSG_NOT_ADMIN_GROUP);
            });
        }
        private bool isValidTextLength50(Restaurant restaurant)
        {
            if (string.IsNullOrEmpty(restaurant.ContactInformation.Email))
            {
                return false;
            }
            if (restaurant.ContactInformation.Email.Length > 50)
            {
                return false;
            }

            return true;
        }
        private bool isValidNumberOfDigit(Restaurant restaurant)
        {

            if (restaurant.Information.MinimumPrice >= 0 && restaurant.Information.MinimumPrice <= 9999999999)
            {
                return true;
            }
            if (restaurant.Information.MaximumPrice >= 0 && restaurant.Information.MaximumPrice <= 9999999999)
            {
                return true;
            }
            return false;
        }
        private bool isValidTextLength200(Restaurant restaurant)
        {
            if (string.IsNullOrEmpty(restaurant.Location.Address))
            {
                return false;
            }
            if (string.IsNullOrEmpty(restaurant.ContactInformation.Website))
            {
                return false;
            }

            if (restaurant.Location.Address.Length <= 200)
            {
                return true;
            }

            if (restaurant.ContactInformation.Website.Length <= 200)
            {
                return true;
            }

            return false;
        }
        private bool isValidMaxTextLength1000(Restaurant restaurant)
        {
            if (string.IsNullOrEmpty(restaurant.BasicInformation.Description))
            {
                return false;
            }
            if (restaurant.BasicInformation.Description.Length > 1000)
            {
                return false;
            }

            return true;
        }
        private bool isValidTextLength40(Restaurant restaurant)
        {
            if (string.IsNullOrEmpty(restaurant.BasicInformation.Name))
            {
                return false;
            }

            if (string.IsNullOrEmpty(restaurant.BasicInformation.Type))
            {
                return false;
            }

            if (restaurant.BasicInformation.Name.Length <= 40)
            {
                return true;
            }
            if (restaurant.BasicInformation.Type.Length <= 40)
            {
                return true;
            }

            return false;

        }
        /// <summary>
        /// Matches "admin" under default string equality, which is case-sensitive, so a role named
        /// "Admin" fails; the restaurant argument is not consulted.
        /// </summary>
        private bool isAdminUser(Restaurant arg)
        {
            if (_siteToken.GetSecurityContext().Roles.Contains(ADMIN))
            {
                return true;
            }

            return false;
        }


        /// <summary>
        /// Only a null UserId counts as signed out, and the argument is ignored.
        /// </summary>
        private bool isLoggedInUser(Restaurant arg)
        {
            if (_siteToken.GetSecurityContext().UserId == null)
            {
                return false;
            }

            return true;
        }
        /// <summary>
        /// This method takes the base entity type, so the type check in the constructor decides
        /// whether any rule applies.
        /// </summary>
        public override ValidationResult IsSatisfiedby(EntityBase entity)
        {
            return this.Validate(entity);
        }
    }
}
