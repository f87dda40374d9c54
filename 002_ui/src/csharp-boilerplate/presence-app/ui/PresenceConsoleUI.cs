using System;
using System.Collections.Generic;
using domain;
using presence.domain;

namespace presence.ui
{
    public class PresenceConsoleUI
    {
        public void GenerateWeeklyPresence(string firstClass, string lastClass, string groupId, string date)
        {
            var classBl = new ClassBl();

            Console.ForegroundColor = ConsoleColor.DarkGreen;
            var result = classBl.AddPresenceForWeek(firstClass, lastClass, groupId, date);

            foreach (var weekDay in result)
            {
                Console.WriteLine($"Start Time: {weekDay.Key}");
                Console.WriteLine($@"{"#",-3} {"Username",-16} {"Attendance"}");
                var count = 0;

                foreach (var result2 in weekDay.Value)
                {
                    count++;
                    Console.WriteLine($@"{count,-3} {result2.Value,-16} {result2.Key}");
                }
                Console.WriteLine();
            }
        }

        public void ExportPresenceToExcel(string groupId, string filePath)
        {
            var classBl = new ClassBl();
            var date = DateTime.Now.ToString("yyyy-MM-dd");
            var startTime = TimeSpan.FromHours(9);
            Dictionary<string, Dictionary<string, string>> weeklyResults = new Dictionary<string, Dictionary<string, string>>();

            classBl.ExportWeeklyPresenceToExcel(filePath, date, startTime, weeklyResults);
        }
    }
}
