using domain;

namespace presence.data.Repository
{
    public interface IGroupRepository
    {
        List<Group> GetAllGroups();
    }
}
