// Stand-in for DSOFramer.FramerControlClass, the interop class of the DSOFramer ActiveX control
// (dsoframer.ocx). That COM control is not installed here, so creating it fails the way creating an
// unregistered COM class does (COMException, REGDB_E_CLASSNOTREG), and the caller's own
// "not registered" path runs.
using System;
using System.Runtime.InteropServices;

namespace DSOFramer
{
    public class FramerControlClass
    {
        private const int REGDB_E_CLASSNOTREG = unchecked((int)0x80040154);

        public FramerControlClass()
        {
            throw new COMException(
                "Retrieving the COM class factory for component DSOFramer.FramerControl failed due to the following error: 80040154 Class not registered (Exception from HRESULT: 0x80040154 (REGDB_E_CLASSNOTREG)).",
                REGDB_E_CLASSNOTREG);
        }
    }
}
