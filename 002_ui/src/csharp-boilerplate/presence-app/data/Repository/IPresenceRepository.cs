using domain;

namespace presence.data.Repository
{
    public interface IPresenceRepository
    {
        void AddPresences(List<Presence> presences);
        List<Presence> GetPresenceByGroup(Guid groupId);
    }
}
