using System;

namespace PELNEZA
{
    /// <summary>
    /// Asks for a popup of the given type, with the two flags the request sets.
    /// </summary>
    public class PopupRequest
    {
        public PopupRequest(Type popupType, bool closeOthers, bool modal)
        {
            PopupType = popupType;
            CloseOthers = closeOthers;
            Modal = modal;
        }

        public Type PopupType { get; private set; }
        public bool CloseOthers { get; private set; }
        public bool Modal { get; private set; }
    }
}
