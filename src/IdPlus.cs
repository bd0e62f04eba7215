/*
 * Names one recipient or user picked in a window: its id and name, and the details that the lists
 * of users keep.
 */
namespace Obsalin
{
    public class IdPlus
    {
        public long Id { get; set; }
        public string Name { get; set; }
        public string Type { get; set; }
        public string Phone { get; set; }
        public string Description { get; set; }
        public string Key { get; set; }
        public string Username { get; set; }
        public string AccessHash { get; set; }

        public IdPlus()
        {
        }

        public IdPlus(long Id, string Name, string Type = "", string Phone = "", string Description = "", string Key = "", string Username = "", string AccessHash = "")
        {
            this.Id = Id;
            this.Name = Name;
            this.Type = Type;
            this.Phone = Phone;
            this.Description = Description;
            this.Key = Key;
            this.Username = Username;
            this.AccessHash = AccessHash;
        }
    }
}
