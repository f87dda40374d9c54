/*
 * Group record with a GUID key and a display name.
 */
namespace domain
{
    public class Group
    {
        public Guid Id { get; set; }
        public string Name { get; set; }
    }
}
