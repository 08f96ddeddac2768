namespace DT_171H
{
    /// <summary>
    /// How the logger is connected.
    /// </summary>
    public enum CONNECTTYPE
    {
        HID,
        Bluetooth
    }
}
