/*
 * Presents weekly attendance. One method asks the presence use case to add a week and prints the
 * returned tables, one per start time. The other fetches a group's presence and passes it back to
 * the use case for Excel export.
 */
using System;
using System.Collections.Generic;
using domain;
using presence.domain;
using presence.domain.UseCase;

namespace presence.ui
{
    public class PresenceConsoleUI(PresenceUseCase classBl)
    {
        public void GenerateWeeklyPresence(string firstClass, string lastClass, string groupId, string date)
        {
            Console.ForegroundColor = ConsoleColor.DarkGreen;
            var result = classBl.AddPresenceForWeek(firstClass, lastClass, groupId, date);

            // Each entry's key is printed as a start time, and its value as username and
            // attendance pairs numbered from 1 within that table.
            foreach (var weekDay in result)
            {
                Console.WriteLine($"Start Time: {weekDay.Key}");
                Console.WriteLine($@"{"#",-3} {"Username",-16} {"Attendance"}");
                var count = 0;

                foreach (var result2 in weekDay.Value)
                {
                    count++;
                    Console.WriteLine($@"{count,-3} {result2.Key,-16} {result2.Value}");
                }
                Console.WriteLine();
            }
        }

        public void ExportPresenceToExcel(string groupId, string filePath)
        {
            // The export always stamps today's date and a fixed 09:00 start time; only the group
            // and the file path come from the caller.
            var date = DateTime.Now.ToString("yyyy-MM-dd");
            var startTime = TimeSpan.FromHours(9);
            Dictionary<string, Dictionary<string, string>> weeklyResults = classBl.GetPresenceByGroup(groupId);

            classBl.ExportWeeklyPresenceToExcel(filePath, date, startTime, weeklyResults);
        }
    }
}
