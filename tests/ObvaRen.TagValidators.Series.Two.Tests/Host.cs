/*
 * Lets the tests call ValidatorHost.Validate with JSON written using single quotes, and gives the
 * failures back as plain strings. A second helper builds Connection entities for the connection
 * tests.
 */
using ObvaRen.TagValidators.Series.Two.Example;

namespace ObvaRen.TagValidators.Series.Two.Tests
{
    // Runs a validator as the example host does and returns "Property: message" per failure.
    public static class Host
    {
        // One character past the 250 that the text-length checks allow.
        public const string Long = "xxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxx";

        /// <summary>
        /// Single quotes in the entity and in the store are turned into double quotes before the
        /// call; a null store stays null. When no roles are given, roles is an empty array.
        /// </summary>
        public static string[] Failures(string validator, string entity, string json, string store = null, string user = null, params string[] roles)
        {
            var result = ValidatorHost.Validate(validator, entity, json.Replace('\'', '"'), store?.Replace('\'', '"'), user, roles);
            // The failures keep the order in which the host reports them, which the array
            // assertions in the tests depend on. An empty PropertyName gives a string that starts
            // with ": ".
            return result.Errors.Select(failure => $"{failure.PropertyName}: {failure.ErrorMessage}").ToArray();
        }

        public static string Connection(string parentName, string parentId, string childName, string childId, params string[] tags)
        {
            // Each call gives a new random ItemId, so a stored connection and the new one always
            // differ by id. Tags are quoted and joined with commas; with no tags the result is an
            // empty array.
            return $"{{'ItemId':'{Guid.NewGuid()}','ParentEntityName':'{parentName}','ParentEntityID':'{parentId}','ChildEntityName':'{childName}','ChildEntityID':'{childId}','Tags':[{string.Join(",", tags.Select(tag => $"'{tag}'"))}]}}";
        }
    }
}
