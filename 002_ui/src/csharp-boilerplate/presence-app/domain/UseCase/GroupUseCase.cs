/*
 * Passes the group list straight through from the repository.
 */
using domain;
using presence.data.Repository;

namespace presence.domain.UseCase
{
    public class GroupUseCase(IGroupRepository groups)
    {
        public List<Group> GetAllGroups() => groups.GetAllGroups();
    }
}
