/*
 * The interface declares one operation, listing groups, and the implementation reads every group
 * row from the shared context.
 */
using domain;
using presence.data.RemoteData.RemoteDataBase;

namespace presence.data.Repository
{
    public interface IGroupRepository
    {
        List<Group> GetAllGroups();
    }

    public class SQLGroupRepositoryImpl(RemoteDataBaseContext context) : IGroupRepository
    {
        public List<Group> GetAllGroups() => context.Groups.ToList();
    }
}
