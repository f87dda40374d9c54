/*
 * Stores and queries attendance records through the shared context, and added records are saved at
 * once.
 */
using domain;
using Microsoft.EntityFrameworkCore;
using presence.data.RemoteData.RemoteDataBase;

namespace presence.data.Repository
{
    public interface IPresenceRepository
    {
        void AddPresences(List<Presence> presences);
        List<Presence> GetPresenceByGroup(Guid groupId);
    }

    public class SQLPresenceRepositoryImpl(RemoteDataBaseContext context) : IPresenceRepository
    {
        public void AddPresences(List<Presence> presences)
        {
            context.Presences.AddRange(presences);
            context.SaveChanges();
        }

        /// <summary>
        /// Loads each record's user so callers can read names, keeps only members of the group, and
        /// sorts by date and then class number, so grouped results come out in time order.
        /// </summary>
        public List<Presence> GetPresenceByGroup(Guid groupId) =>
            context.Presences.Include(p => p.User).Where(p => p.User.GroupId == groupId).OrderBy(p => p.Date).ThenBy(p => p.ClassNumber).ToList();
    }
}
