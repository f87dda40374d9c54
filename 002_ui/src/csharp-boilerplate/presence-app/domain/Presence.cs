/*
 * One attendance mark: a user, a date, a class number and whether the user attended.
 */
namespace domain
{
    public class Presence
    {
        public int Id { get; set; }
        public Guid UserId { get; set; }
        public User User { get; set; }
        public DateOnly Date { get; set; }
        public int ClassNumber { get; set; }
        public bool IsAttendance { get; set; }
    }
}
