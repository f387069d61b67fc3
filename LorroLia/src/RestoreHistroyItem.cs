/*
 * Plain data holder with one integer and five string properties, each publicly settable and never
 * validated here.
 */
namespace LorroLia
{
    public class RestoreHistroyItem
    {
        public int RestoreNum { get; set; }
        public string CreatedDate { get; set; }
        public string Description { get; set; }
        public string EventType { get; set; }
        public string RestorePointType { get; set; }
        public string SequenceNumber { get; set; }
    }
}
