// Stand-in for the Genesis framework (not in this repository): the tag validator base classes and the data store as validators read it.
using System.Linq.Expressions;
using FluentValidation;
using FluentValidation.Results;
using ObvaRen.Genesis.Framework.PDS.Entity;

namespace ObvaRen.Genesis.Framework.PDS.TagValidator
{
    public abstract class ITagSpecificValidator<T> : AbstractValidator<T> where T : EntityBase
    {
        public abstract ValidationResult IsSatisfiedby(T entity);
    }

    public abstract class ITagSpecificValidator : ITagSpecificValidator<EntityBase>
    {
    }

    public static class RuleBuilderOptionsExtensions
    {
        // The text the platform shows for a rule that passes; the stand-in shows no passed rules, so the rule is returned as it is.
        public static IRuleBuilderOptions<T, TProperty> WithSucessMessage<T, TProperty>(this IRuleBuilderOptions<T, TProperty> rule, string successMessage)
        {
            return rule;
        }
    }

    public interface IValidationRepository
    {
        EntityBase GetFullItemById(string identifier, string entityName, Type entityType);

        T GetFullItemById<T>(string itemId, string entityName, Type type) where T : EntityBase;

        EntityBase GetItemById(string itemId, string entityName);

        EntityBase GetFullItemByPropertyName(string value, string entityName, Type type, string propertyName);

        T GetFullItemByPropertyName<T>(string value, string entityName, Type type, string propertyName) where T : EntityBase;

        IEnumerable<T> GetItems<T>(Expression<Func<T, bool>> predicate) where T : EntityBase;

        bool IsConnectionExists(string parentEntityName, string parentEntityId, string childEntityName, string childEntityId);

        bool IsConnectionWithTagsExists(string parentEntityName, string parentEntityId, string childEntityName, string childEntityId, string[] tags);

        bool HasAParent(string childEntityName, string childEntityId, string parentEntityName, string[] tags);

        bool HasAChild(string parentEntityName, string parentEntityId, string childEntityName, string[] tags);

        object GetParent(string childEntityName, string childEntityId, string parentEntityName, string[] tags, Type type);

        IEnumerable<object> GetChildren(string parentEntityName, string parentEntityId, string childEntityName, string[] tags, Type type);
    }

    // Named by files (as an alias) that read nothing from it.
    public class PermissionResult
    {
    }
}
