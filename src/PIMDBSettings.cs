/*
 * Gives the PIM database its own settings type, adding nothing to DBSettings.
 */
using GALREVAN.Framework.Common.Configs;

namespace GALREVAN.PIM.DB;

public class PIMDBSettings : DBSettings
{
    public PIMDBSettings()
    {
    }
}
