/*
 * Integration tests that drive the console screens against a real PostgreSQL database and check
 * both their printed text and the stored rows. Each test gets a fresh instance, whose constructor
 * rebuilds the test database, seeds one group with two members and one user outside any group, and
 * redirects the console into a buffer. The screen properties build new UI, use-case and repository
 * objects on every access, but all of them share one context, so rows saved by one call are
 * visible to the next.
 */
using ClosedXML.Excel;
using domain;
using presence.data.RemoteData.RemoteDataBase;
using presence.data.Repository;
using presence.domain.UseCase;
using presence.ui;
using Xunit;

namespace presence.tests
{
    public class ScreenTests
    {
        readonly RemoteDataBaseContext context;
        readonly StringWriter output = new();
        readonly Guid groupId = Guid.NewGuid();
        readonly User anna;

        public ScreenTests()
        {
            // This is set before any context is built, because the context reads this variable
            // when it configures its connection.
            Environment.SetEnvironmentVariable("PRESENCE_DB", "Host=localhost;Database=presence_test;Username=postgres;Password=postgres");
            // A throwaway context drops the database, and the next context's constructor recreates
            // an empty schema.
            new RemoteDataBaseContext().Database.EnsureDeleted();
            context = new RemoteDataBaseContext();
            context.Groups.Add(new Group { Id = groupId, Name = "IS-21" });
            context.Users.AddRange(anna = new User { Name = "Anna", GroupId = groupId }, new User { Name = "Boris", GroupId = groupId }, new User { Name = "Carl" });
            context.SaveChanges();
            Console.SetOut(output);
        }

        UserConsoleUI UserScreen => new(new UserUseCase(new SQLUserRepositoryImpl(context)));

        PresenceConsoleUI PresenceScreen => new(new PresenceUseCase(new SQLPresenceRepositoryImpl(context), new SQLUserRepositoryImpl(context)));

        [Fact]
        public void DisplaysAllUsers()
        {
            UserScreen.DisplayAllUsers();
            Assert.Contains("There are 3 users", output.ToString());
        }

        [Fact]
        public void DisplaysAllGroups()
        {
            new GroupConsoleUI(new GroupUseCase(new SQLGroupRepositoryImpl(context))).DisplayAllGroups();
            Assert.Contains($"1   {groupId} IS-21", output.ToString());
        }

        [Fact]
        public void GetsUserByIdAndFindsNoUnknownOrMalformedId()
        {
            UserScreen.GetUserById(anna.Id.ToString());
            UserScreen.GetUserById(Guid.NewGuid().ToString());
            UserScreen.GetUserById("not-a-guid");
            // The malformed id never reaches the database and prints the same message as an
            // unknown one.
            Assert.Equal($"\r\nId            {anna.Id}\nName          Anna\n\nNo users found!\nNo users found!", output.ToString());
        }

        [Fact]
        public void RemovesUserWithPresenceAndFindsNoUserTheSecondTime()
        {
            PresenceScreen.GenerateWeeklyPresence("1", "1", groupId.ToString(), "2026-12-07");
            UserScreen.RemoveUserById(anna.Id.ToString());
            UserScreen.RemoveUserById(anna.Id.ToString());
            Assert.EndsWith($"\nUser {anna.Id} deleted!\nNo users found!", output.ToString());
            // Generation saved 7 days × 1 class × 2 members = 14 rows, and deleting Anna in the
            // database cascades over her 7 rows through the required foreign key, which leaves 7.
            Assert.Equal(7, context.Presences.Count());
        }

        [Fact]
        public void AddsPresenceForEachDayClassAndUserOfTheGroup()
        {
            PresenceScreen.GenerateWeeklyPresence("1", "2", groupId.ToString(), "2026-12-07");
            Assert.Contains(" Boris            True\n", output.ToString());
            // The count is 7 days × classes 1 to 2 × 2 members = 28, and Carl has no group, so he
            // gets no rows.
            Assert.Equal(28, context.Presences.Count());
        }

        [Fact]
        public void ExportsSavedPresenceOfTheGroupOncePerDayClassAndUser()
        {
            PresenceScreen.GenerateWeeklyPresence("1", "1", groupId.ToString(), "2026-12-07");
            PresenceScreen.GenerateWeeklyPresence("1", "1", groupId.ToString(), "2026-12-07");
            var file = Path.GetTempFileName() + ".xlsx";
            PresenceScreen.ExportPresenceToExcel(groupId.ToString(), file);
            var sheet = new XLWorkbook(file).Worksheet(1);
            // The 28 saved rows collapse to one entry per user: one header row plus 7 days × 2
            // members gives 15 rows, and the last row belongs to the final day.
            Assert.Equal(15, sheet.LastRowUsed().RowNumber());
            Assert.Equal("2026-12-13, class 1", sheet.Cell(15, 1).GetString());
            Assert.Equal("True", sheet.Cell(15, 3).GetString());
        }
    }
}
