namespace PosCommons.Model
{
    /// <summary>
    /// A facility of the store; the one of type WAREHOUSE ships returned goods.
    /// </summary>
    public class FacilityModel
    {
        public string facilityId { get; set; }
        public string facilityTypeId { get; set; }
        public string facilityName { get; set; }
    }
}
