/*
 * User access over the shared context: listing, lookup by id and deletion.
 */
using domain;
using Microsoft.EntityFrameworkCore;
using presence.data.RemoteData.RemoteDataBase;

namespace presence.data.Repository
{
    public interface IUserRepository
    {
        List<User> GetAllUsers();
        User GetUserById(Guid id);
        bool RemoveUserById(Guid id);
    }

    public class SQLUserRepositoryImpl(RemoteDataBaseContext context) : IUserRepository
    {
        public List<User> GetAllUsers() => context.Users.ToList();

        /// <summary>
        /// Returns null when no user has this id.
        /// </summary>
        public User GetUserById(Guid id) => context.Users.FirstOrDefault(u => u.Id == id);

        /// <summary>
        /// Runs the DELETE directly in the database, bypassing tracked entities; it returns true
        /// only if a row was removed, so a repeated call returns false.
        /// </summary>
        public bool RemoveUserById(Guid id) => context.Users.Where(u => u.Id == id).ExecuteDelete() > 0;
    }
}
