using domain;

namespace presence.data.Repository
{
    public interface IUserRepository
    {
        List<User> GetAllUsers();
        User GetUserById(Guid id);
        bool RemoveUserById(Guid id);
    }
}
