// Stand-in for the Genesis framework's data store (not in this repository): answers every call from the entities and connections it holds.
using System.Linq.Expressions;
using ObvaRen.Genesis.Framework.PDS.Entity;
using ObvaRen.Genesis.Framework.PDS.TagValidator;

namespace ObvaRen.Genesis.Framework.Infrastructure
{
    public class InMemoryRepository : IValidationRepository, IRepository
    {
        private readonly List<EntityBase> items = new List<EntityBase>();

        public void Add(EntityBase item)
        {
            items.Add(item);
        }

        // An entity's name is its class name.
        private IEnumerable<EntityBase> Named(string entityName)
        {
            return items.Where(item => item.GetType().Name == entityName);
        }

        // The connections between the named ends, with one of the tags where tags are given, whose ids match.
        private IEnumerable<Connection> Connections(string parentEntityName, string childEntityName, string[] tags, Func<Connection, bool> ids)
        {
            return items.OfType<Connection>().Where(connection =>
                connection.ParentEntityName == parentEntityName && connection.ChildEntityName == childEntityName &&
                (tags == null || (connection.Tags ?? Array.Empty<string>()).Intersect(tags).Any()) && ids(connection));
        }

        public EntityBase GetFullItemById(string itemId, string entityName, Type type)
        {
            return Named(entityName).FirstOrDefault(item => item.ItemId == itemId && type.IsInstanceOfType(item));
        }

        public T GetFullItemById<T>(string itemId, string entityName, Type type) where T : EntityBase
        {
            return GetFullItemById(itemId, entityName, type) as T;
        }

        public EntityBase GetItemById(string itemId, string entityName)
        {
            return Named(entityName).FirstOrDefault(item => item.ItemId == itemId);
        }

        public EntityBase GetFullItemByPropertyName(string value, string entityName, Type type, string propertyName)
        {
            return Named(entityName).FirstOrDefault(item => type.IsInstanceOfType(item) && item.GetValue<string>(propertyName) == value);
        }

        public T GetFullItemByPropertyName<T>(string value, string entityName, Type type, string propertyName) where T : EntityBase
        {
            return GetFullItemByPropertyName(value, entityName, type, propertyName) as T;
        }

        IEnumerable<T> IValidationRepository.GetItems<T>(Expression<Func<T, bool>> predicate)
        {
            return GetItems(predicate);
        }

        public T GetItem<T>(Expression<Func<T, bool>> predicate)
        {
            return GetItems(predicate).FirstOrDefault();
        }

        public IEnumerable<T> GetItems<T>(Expression<Func<T, bool>> predicate)
        {
            return items.OfType<T>().Where(predicate.Compile()).ToList();
        }

        public bool IsConnectionExists(string parentEntityName, string parentEntityId, string childEntityName, string childEntityId)
        {
            return Connections(parentEntityName, childEntityName, null, connection => connection.ParentEntityID == parentEntityId && connection.ChildEntityID == childEntityId).Any();
        }

        public bool IsConnectionWithTagsExists(string parentEntityName, string parentEntityId, string childEntityName, string childEntityId, string[] tags)
        {
            return Connections(parentEntityName, childEntityName, tags, connection => connection.ParentEntityID == parentEntityId && connection.ChildEntityID == childEntityId).Any();
        }

        public bool HasAParent(string childEntityName, string childEntityId, string parentEntityName, string[] tags)
        {
            return Connections(parentEntityName, childEntityName, tags, connection => connection.ChildEntityID == childEntityId).Any();
        }

        public bool HasAChild(string parentEntityName, string parentEntityId, string childEntityName, string[] tags)
        {
            return Connections(parentEntityName, childEntityName, tags, connection => connection.ParentEntityID == parentEntityId).Any();
        }

        // The connection itself when Connection is asked for, else the entity at its parent end.
        public object GetParent(string childEntityName, string childEntityId, string parentEntityName, string[] tags, Type type)
        {
            var connection = Connections(parentEntityName, childEntityName, tags, found => found.ChildEntityID == childEntityId).FirstOrDefault();
            if (connection == null || type == typeof(Connection))
                return connection;
            return GetFullItemById(connection.ParentEntityID, connection.ParentEntityName, type);
        }

        public IEnumerable<object> GetChildren(string parentEntityName, string parentEntityId, string childEntityName, string[] tags, Type type)
        {
            var connections = Connections(parentEntityName, childEntityName, tags, connection => connection.ParentEntityID == parentEntityId).ToList();
            if (type == typeof(Connection))
                return connections;
            return connections.Select(connection => GetFullItemById(connection.ChildEntityID, connection.ChildEntityName, type)).Where(child => child != null).ToList();
        }
    }
}
