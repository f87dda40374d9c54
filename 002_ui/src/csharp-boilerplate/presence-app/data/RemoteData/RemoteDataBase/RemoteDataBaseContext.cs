/*
 * EF Core context over PostgreSQL for groups, users and presence records. Every construction
 * creates the schema if the database is missing, and the connection string comes from PRESENCE_DB
 * or a built-in default.
 */
using domain;
using Microsoft.EntityFrameworkCore;

namespace presence.data.RemoteData.RemoteDataBase
{
    public class RemoteDataBaseContext : DbContext
    {
        public DbSet<Group> Groups { get; set; }
        public DbSet<User> Users { get; set; }
        public DbSet<Presence> Presences { get; set; }

        public RemoteDataBaseContext() => Database.EnsureCreated();

        protected override void OnConfiguring(DbContextOptionsBuilder options) =>
            options.UseNpgsql(Environment.GetEnvironmentVariable("PRESENCE_DB") ?? "Host=localhost;Database=presence;Username=postgres;Password=postgres");
    }
}
