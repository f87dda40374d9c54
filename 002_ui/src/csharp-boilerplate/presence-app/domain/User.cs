/*
 * User record with a GUID key, a name and a group id.
 */
namespace domain
{
    public class User
    {
        public Guid Id { get; set; }
        public string Name { get; set; }
        public Guid GroupId { get; set; }
    }
}
