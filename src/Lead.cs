/*
 * One scraped listing, which the grid shows and the session keeps in Results; every field is text
 * except Progres, an integer, and the tests expect Photo to be the image's absolute file URL.
 */
namespace Obsalin
{
    public class Lead
    {
        public string Url { get; set; }
        public string Name { get; set; }
        public string Address { get; set; }
        public string Postal { get; set; }
        public string Phone { get; set; }
        public string Phone2 { get; set; }
        public string Website { get; set; }
        public string Photo { get; set; }
        public string Latitude { get; set; }
        public string Longitude { get; set; }
        public string Country { get; set; }
        public string Search { get; set; }
        public string Category { get; set; }
        public int Progres { get; set; }
    }
}
