using domain;
using presence.data.RemoteData.RemoteDataBase;

namespace presence.data.Repository
{
    public class SQLGroupRepositoryImpl(RemoteDataBaseContext context) : IGroupRepository
    {
        public List<Group> GetAllGroups() => context.Groups.ToList();
    }
}
