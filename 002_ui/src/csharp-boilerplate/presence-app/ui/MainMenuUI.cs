using System;

namespace presence.ui
{
    public class MainMenuUI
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

            Console.Write("\nEnter your Selection: ");
            string input = Console.ReadLine();
            int selection = int.TryParse(input, out int result) ? result : -1;

            switch (selection)
            {
                case 1:
                    Console.Clear();
                    UserConsoleUI userConsoleUI = new UserConsoleUI();
                    userConsoleUI.DisplayAllUsers();
                    break;
                case 2:
                    Console.Clear();
                    Console.Write("\nEnter User Id: ");
                    string userId = Console.ReadLine();

                    userConsoleUI = new UserConsoleUI();
                    userConsoleUI.GetUserById(userId);
                    break;
                default:
                    break;
            }
            Console.ReadKey();
        }
    }
}
