/*
 * Parses text ids before calling the repository; a malformed id gives null on lookup and false on
 * removal, without a query.
 */
using domain;
using presence.data.Repository;

namespace presence.domain.UseCase
{
    public class UserUseCase(IUserRepository users)
    {
        public List<User> GetAllUsers() => users.GetAllUsers();

        public User GetUserById(string userId) => Guid.TryParse(userId, out var id) ? users.GetUserById(id) : null;

        public bool RemoveUserById(string userId) => Guid.TryParse(userId, out var id) && users.RemoveUserById(id);
    }
}
