/*
 * Carries the PortBuilding for a PortPopup; the private setter fixes it at construction.
 */
namespace PELNEZA
{
    public class PortPopupRequest : PopupRequest
    {
        public PortPopupRequest(PortBuilding building) : base(typeof(PortPopup), true, true)
        {
            Building = building;
        }
        
        public PortBuilding Building { get; private set; }
    }
}
