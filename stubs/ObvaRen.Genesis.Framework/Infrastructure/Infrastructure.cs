// Stand-in for the Genesis framework (not in this repository): the data store and the logged-in user as the platform hands them in.
using System.Linq.Expressions;

namespace ObvaRen.Genesis.Framework.Infrastructure
{
    public interface IRepository
    {
        T GetItem<T>(Expression<Func<T, bool>> predicate);

        IEnumerable<T> GetItems<T>(Expression<Func<T, bool>> predicate);
    }

    public class SecurityContext
    {
        public string UserId { get; set; }

        public List<string> Roles { get; set; } = new List<string>();
    }

    public interface ISecurityContextProvider
    {
        SecurityContext GetSecurityContext();
    }

    // The logged-in user the host names; no user id means nobody is logged in.
    public class SecurityContextProvider : ISecurityContextProvider
    {
        private readonly SecurityContext securityContext;

        public SecurityContextProvider(string userId, IEnumerable<string> roles)
        {
            securityContext = new SecurityContext { UserId = userId, Roles = roles?.ToList() ?? new List<string>() };
        }

        public SecurityContext GetSecurityContext()
        {
            return securityContext;
        }
    }
}
