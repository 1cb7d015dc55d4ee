// Stand-in for the Genesis framework (not in this repository): the entity base and the connection between two entities.
namespace ObvaRen.Genesis.Framework.PDS.Entity
{
    public abstract class EntityBase
    {
        public string CreatedBy { get; set; }

        public string ItemId { get; set; }

        public string[] Tags { get; set; }

        // The entity's public property of that name (trimmed), converted to T; default when absent.
        public T GetValue<T>(string name)
        {
            var property = GetType().GetProperty(name?.Trim() ?? string.Empty);
            var value = property?.GetValue(this);
            if (value == null)
                return default;
            if (value is T typed)
                return typed;
            if (typeof(T) == typeof(string))
                return (T)(object)value.ToString();
            return (T)Convert.ChangeType(value, Nullable.GetUnderlyingType(typeof(T)) ?? typeof(T));
        }
    }

    public class Connection : EntityBase
    {
        public string ParentEntityName { get; set; }

        public string ParentEntityID { get; set; }

        public string ChildEntityName { get; set; }

        public string ChildEntityID { get; set; }
    }
}
