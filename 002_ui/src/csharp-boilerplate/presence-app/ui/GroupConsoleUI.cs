/*
 * Lists every group from the group use case as a numbered console table, or prints a placeholder
 * line when the use case returns no groups.
 */
using System;
using domain;
using presence.domain.UseCase;

namespace presence.ui
{
    public class GroupConsoleUI(GroupUseCase groupsBl)
    {
        public void DisplayAllGroups()
        {
            var allGroups = groupsBl.GetAllGroups();

            Console.ForegroundColor = ConsoleColor.DarkGreen;
            if(allGroups.Count > 0)
            {
                Console.Write($"\r\nThere are {allGroups.Count} groups\r\n");
                Console.Write($@"{"#",-3} {"Group Id",-35} {"Group Name"}" + "\n");

                // Row numbers start at 1 and are padded to three columns, so rows line up under
                // the header's widths.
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
