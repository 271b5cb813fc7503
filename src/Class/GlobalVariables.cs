/*
 * Holds display callbacks for speed, chip ID and monitor interval, one shared JigRelay, and the
 * flag that turns monitoring log output on.
 */
using Class.Data;

namespace Class
{
    class GlobalVariables
    {
        public delegate void DelDisplaySpeed(ushort speed);
        public DelDisplaySpeed delDisplaySpeed;

        public delegate void DelDisplayChipId(string chipId);
        public DelDisplayChipId delDisplayChipId;

        public delegate void DelDisplayMonInverval(ushort speed);
        public DelDisplayMonInverval delDisplayMonInterval;

        public JigRelay Relay = new JigRelay();

        public bool gMonLogEnabled = false;
    }
}
