namespace GUILibrary.Controls.Monitoring.DigitalDisplay.Strategy
{
    /// <summary>
    /// The segments' shape: Rectangle fills each box, Polygon tapers both ends of it to a point
    /// </summary>
    public enum DrawDigitMode
    {
        Rectangle,
        Polygon
    }
}
