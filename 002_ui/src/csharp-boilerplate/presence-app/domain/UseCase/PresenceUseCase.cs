/*
 * Generates and reads attendance records and writes them to Excel. Every result has the shape
 * "date, class N" → user name → attendance text, which is the shape the export consumes.
 */
using ClosedXML.Excel;
using domain;
using presence.data.Repository;

namespace presence.domain.UseCase
{
    public class PresenceUseCase(IPresenceRepository presences, IUserRepository users)
    {
        public Dictionary<string, Dictionary<string, string>> AddPresenceForWeek(string firstClass, string lastClass, string groupId, string date)
        {
            // A group id that is not a GUID yields no users, so nothing is saved and the result is
            // empty.
            var groupUsers = Guid.TryParse(groupId, out var id) ? users.GetAllUsers().Where(u => u.GroupId == id).ToList() : [];
            var start = DateOnly.Parse(date);
            var added = new List<Presence>();
            // For example, classes "1" to "2" for 2 members give 7 × 2 × 2 = 28 records. A first
            // class above the last gives none, and a malformed number or date throws.
            for (var day = 0; day < 7; day++)
                for (var number = int.Parse(firstClass); number <= int.Parse(lastClass); number++)
                    added.AddRange(groupUsers.Select(user => new Presence { User = user, Date = start.AddDays(day), ClassNumber = number, IsAttendance = true }));
            presences.AddPresences(added);
            return ToWeeklyResults(added);
        }

        public Dictionary<string, Dictionary<string, string>> GetPresenceByGroup(string groupId) =>
            ToWeeklyResults(Guid.TryParse(groupId, out var id) ? presences.GetPresenceByGroup(id) : []);

        public void ExportWeeklyPresenceToExcel(string filePath, string date, TimeSpan startTime, Dictionary<string, Dictionary<string, string>> weeklyResults)
        {
            using var workbook = new XLWorkbook();
            // Row one holds the date and start time, and each later row holds a day key, a user
            // name and an attendance value.
            workbook.AddWorksheet("Presence").Cell(1, 1).InsertData(weeklyResults
                .SelectMany(day => day.Value.Select(result => new[] { day.Key, result.Key, result.Value }))
                .Prepend([date, startTime.ToString()]));
            workbook.SaveAs(filePath);
        }

        static Dictionary<string, Dictionary<string, string>> ToWeeklyResults(IEnumerable<Presence> records) =>
            records.GroupBy(p => $"{p.Date:yyyy-MM-dd}, class {p.ClassNumber}")
                .ToDictionary(day => day.Key, day => day.DistinctBy(p => p.User.Name).ToDictionary(p => p.User.Name, p => p.IsAttendance.ToString()));
    }
}
