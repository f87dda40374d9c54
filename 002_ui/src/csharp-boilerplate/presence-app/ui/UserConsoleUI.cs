/*
 * Wraps the user use case for console output. Removal, full listing and single lookup each call
 * one use case method and print a green message, with a fallback line when nothing is found.
 */
using System;
using domain;
using presence.domain.UseCase;

namespace presence.ui
{
    public class UserConsoleUI(UserUseCase user)
    {
        public void RemoveUserById(string userId)
        {
            Console.ForegroundColor = ConsoleColor.DarkGreen;
            // The use case's boolean result decides the message; false is reported as no users
            // found.
            if(user.RemoveUserById(userId))
                Console.Write($"\nUser {userId} deleted!");
            else
                Console.Write($"\nNo users found!");
        }

        public void DisplayAllUsers()
        {
            var allUsers = user.GetAllUsers();
            Console.ForegroundColor = ConsoleColor.DarkGreen;
            if(allUsers.Count > 0)
            {
                Console.Write($"\r\nThere are {allUsers.Count} users\r\n");
                Console.Write($@"{"#",-3} {"Id",-35} {"Name"}" + "\n");

                int count = 0;
                // Same layout as the group table: a 1-based row number in three columns, then the
                // id padded to 35.
                foreach (var userr in allUsers)
                {
                    count = count + 1;
                    Console.Write($@"{count,-3} {userr.Id,-35} {userr.Name}" + "\n");
                }
            }else
                Console.Write($"\nNo users yet!");
        }

        public void GetUserById(string userId)
        {
            var aUser = user.GetUserById(userId);

            Console.ForegroundColor = ConsoleColor.DarkGreen;
            // A null lookup result is reported as no users found.
            if(aUser != null)
            {
                Console.Write($"\r\n{"Id",-13} {aUser.Id}" + "\n");
                Console.Write($"{"Name",-13} {aUser.Name}" + "\n");
            }
            else
                Console.Write($"\nNo users found!");

        }
    }
}
