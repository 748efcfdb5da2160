/*
 * Holds one dimming step: a level plus holding and switching times, all plain integers.
 */
namespace ProgramTool.Forms
{
    public struct DimmingLevel
    {
        public int Dimming;
        public int HoldingTime;
        public int SwitchTime;
    }
}
