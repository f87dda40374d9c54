/*
 * Builds a dependency injection container with the database context, the SQL repositories, the use
 * cases and the console UI classes, then resolves the main menu and hands control to its
 * DisplayMenu call.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.DependencyInjection;
using presence.data.RemoteData.RemoteDataBase;
using presence.data.Repository;
using presence.domain.UseCase;
using presence.ui;

class Program
{
    static void Main(string[] args)
    {
        var services = new ServiceCollection();

        services.AddDbContext<RemoteDataBaseContext>();

        // Each singleton below is created once, on first resolution, and then shared.
        services.AddSingleton<IGroupRepository, SQLGroupRepositoryImpl>();
        services.AddSingleton<IUserRepository, SQLUserRepositoryImpl>();
        services.AddSingleton<IPresenceRepository, SQLPresenceRepositoryImpl>();

        services.AddSingleton<UserUseCase>();
        services.AddSingleton<GroupUseCase>();
        services.AddSingleton<PresenceUseCase>();

        services.AddSingleton<PresenceConsoleUI>();
        services.AddSingleton<MainMenuUI>();

        var serviceProvider = services.BuildServiceProvider();

        // MainMenuUI is registered above, so GetService returns an instance, not null.
        var mainMenu = serviceProvider.GetService<MainMenuUI>();
        mainMenu.DisplayMenu();
    }
}
