// The host's part: what the Genesis platform does around a tag validator before it saves an entity.
using System.Reflection;
using System.Runtime.ExceptionServices;
using FluentValidation.Results;
using Microsoft.Extensions.DependencyInjection;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using ObvaRen.Genesis.Framework.Infrastructure;
using ObvaRen.Genesis.Framework.PDS.Entity;
using ObvaRen.Genesis.Framework.PDS.TagValidator;

namespace ObvaRen.TagValidators.Series.Two.Example
{
    /// <summary>
    /// Resolves a validator and an entity type by name, builds the entity from JSON, gives the
    /// validator a dependency container holding a store and a security context, and returns the
    /// validator's result.
    /// </summary>
    public static class ValidatorHost
    {
        private static readonly Assembly Validators = typeof(ValidatorHelpers).Assembly;
        /// <summary>
        /// This loads when the class is first used, so a load failure shows up as a
        /// TypeInitializationException on the first call.
        /// </summary>
        private static readonly Assembly Entities = Assembly.Load("ObvaRen.Entities.Series.Two");

        // By full name, or by the end of it (short name, or namespace tail and name) where that names one class.
        private static Type Find(IEnumerable<Type> types, string name, string what)
        {
            // The dot before the name makes "Order" match "A.B.Order" but not "A.B.PurchaseOrder".
            var found = types.Where(type => type.FullName == name || type.FullName.EndsWith("." + name)).ToList();
            if (found.Count == 1)
                return found[0];
            if (found.Count == 0)
                throw new ArgumentException($"no {what} named {name}");
            throw new ArgumentException($"{name} names several {what}s, give the full name: {string.Join(", ", found.Select(type => type.FullName))}");
        }

        public static Type FindValidator(string name)
        {
            // A validator is any concrete type in the validators' assembly with a public method
            // spelled exactly IsSatisfiedby.
            return Find(Validators.GetTypes().Where(type => !type.IsAbstract && type.GetMethod("IsSatisfiedby") != null), name, "validator");
        }

        public static Type FindEntity(string name)
        {
            // Connection is added from outside the entities' assembly so that it can be named too.
            return Find(Entities.GetTypes().Append(typeof(Connection)).Where(type => typeof(EntityBase).IsAssignableFrom(type)), name, "entity");
        }

        // The store file: { "<Entity>": [ {...}, ... ], ... }
        public static InMemoryRepository LoadStore(string storeJson)
        {
            var repository = new InMemoryRepository();
            // With no store JSON, the validator sees an empty repository.
            if (storeJson == null)
                return repository;
            foreach (var property in JObject.Parse(storeJson).Properties())
            {
                var type = FindEntity(property.Name);
                // Each value must be a JSON array, or the cast throws; each item becomes an
                // instance of the resolved entity type.
                foreach (var item in (JArray)property.Value)
                    repository.Add((EntityBase)item.ToObject(type));
            }
            return repository;
        }

        public static ValidationResult Validate(string validatorName, string entityName, string entityJson, string storeJson = null, string userId = null, IEnumerable<string> roles = null)
        {
            var entity = (EntityBase)JsonConvert.DeserializeObject(entityJson, FindEntity(entityName));
            var repository = LoadStore(storeJson);
            // The same repository instance serves both interfaces, so reads and lookups see the
            // loaded store.
            var services = new ServiceCollection()
                .AddSingleton<IValidationRepository>(repository)
                .AddSingleton<IRepository>(repository)
                .AddSingleton<ISecurityContextProvider>(new SecurityContextProvider(userId, roles))
                .AddLogging()
                .BuildServiceProvider();
            // Constructor parameters are filled from the container built above.
            var validator = ActivatorUtilities.CreateInstance(services, FindValidator(validatorName));
            try
            {
                return (ValidationResult)validator.GetType().GetMethod("IsSatisfiedby").Invoke(validator, new object[] { entity });
            }
            catch (TargetInvocationException exception)
            {
                // Reflection wraps the validator's exceptions; this rethrows the inner one with
                // its own stack trace.
                ExceptionDispatchInfo.Capture(exception.InnerException).Throw();
                // Not reached, but the language's flow analysis needs it because it cannot see
                // that Throw never returns.
                throw;
            }
        }
    }
}
