namespace FenraRo.AnthropinoDynamiko.DataModel;

/// <summary>
/// Kind of a notification.
/// </summary>
public enum NotificationType
{
}
