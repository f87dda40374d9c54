/*
 * Drives the console menu: it reads a selection, hands it to the user, group or presence console
 * classes, then waits for a key and redraws. User and group screens are built fresh for each
 * selection around the injected use cases, while the injected presence screen is reused on every
 * round. Each input a screen needs is read through Ask before that screen runs.
 */
using System;
using presence.domain.UseCase;

namespace presence.ui
{
    public class MainMenuUI(UserUseCase user, GroupUseCase groupsBl, PresenceConsoleUI presenceConsoleUI)
    {
        public void DisplayMenu()
        {
            Console.WriteLine("\r\nMain Menu");
            Console.WriteLine("0. Exit");
            Console.WriteLine("1. Display all users");
            Console.WriteLine("2. Get user by id");
            Console.WriteLine("3. Add new user");
            Console.WriteLine("4. Update user by id");
            Console.WriteLine("5. Delete user by id");
            Console.WriteLine("6. Display all groups");
            Console.WriteLine("7. Get group by id");
            Console.WriteLine("8. Add a new group");
            Console.WriteLine("9. Update group name by id");
            Console.WriteLine("10. Add presence");
            Console.WriteLine("11. Get presence by group id");
            Console.WriteLine("12. Get presence by group id and date");
            Console.WriteLine("13. Export presence to Excel");

            Console.Write("\nEnter your Selection: ");
            string input = Console.ReadLine();
            // Non-numeric input becomes -1, which no case matches, so it falls to default like any
            // listed number without a case, and the menu reappears after a key press.
            int selection = int.TryParse(input, out int result) ? result : -1;

            switch (selection)
            {
                // Returning here skips both the key wait and the recursive call, so each nested
                // DisplayMenu call unwinds in turn and the menu ends.
                case 0:
                    return;
                case 1:
                    Console.Clear();
                    UserConsoleUI userConsoleUI = new UserConsoleUI(user);
                    userConsoleUI.DisplayAllUsers();
                    break;
                case 2:
                    Console.Clear();
                    Console.Write("\nEnter User Id: ");
                    string userId = Console.ReadLine();

                    userConsoleUI = new UserConsoleUI(user);
                    userConsoleUI.GetUserById(userId);
                    break;
                case 5:
                    Console.Clear();
                    new UserConsoleUI(user).RemoveUserById(Ask("\nEnter User Id: "));
                    break;
                case 6:
                    Console.Clear();
                    new GroupConsoleUI(groupsBl).DisplayAllGroups();
                    break;
                case 10:
                    Console.Clear();
                    // C# evaluates arguments left to right, so the four prompts appear in this
                    // order before the presence is generated.
                    presenceConsoleUI.GenerateWeeklyPresence(Ask("\nEnter first class number: "), Ask("Enter last class number: "), Ask("Enter Group Id: "), Ask("Enter date (yyyy-MM-dd): "));
                    break;
                case 13:
                    Console.Clear();
                    presenceConsoleUI.ExportPresenceToExcel(Ask("\nEnter Group Id: "), Ask("Enter file path: "));
                    break;
                default:
                    break;
            }
            // Pausing keeps the result on screen until a key is pressed; the menu then calls
            // itself again rather than looping.
            Console.ReadKey();
            DisplayMenu();
        }

        static string Ask(string prompt)
        {
            Console.Write(prompt);
            return Console.ReadLine();
        }
    }
}
