/// <summary>
/// An enum with no named members, so its only values are cast ones or the default zero.
/// </summary>
public enum 猇戧饡曖體琾鷗慿
{
}
