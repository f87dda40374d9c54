using System;
using domain;

namespace presence.ui
{
    public class GroupConsoleUI
    {
        public void DisplayAllGroups()
        {
            Functions groupsBl = new Functions();
            var allGroups = groupsBl.GetAllGroups();

            Console.ForegroundColor = ConsoleColor.DarkGreen;
            if(allGroups.Count > 0)
            {
                Console.Write($"\r\nThere are {allGroups.Count} groups\r\n");
                Console.Write($@"{"#",-3} {"Group Id",-35} {"Group Name"}" + "\n");

                int count = 0;
                foreach (var group in allGroups)
                {
                    count = count + 1;
                    Console.Write($@"{count,-3} {group.Id,-35} {group.Name}" + "\n");
                }
            }
            else
                Console.Write($"\nNo groups yet!");
        }
    }
}
