/*
 * A page still to scrape; Mapster pairs its TargetUrl with a Lead's Url.
 */
using Mapster;

namespace Obsalin
{
    public class LeadTarget
    {
        [AdaptMember(nameof(Lead.Url))]
        public string TargetUrl { get; set; }
        public string Name { get; set; }
        public string Address { get; set; }
    }
}
