/// <summary>
/// Selects which mouse axes apply: both X and Y, X only, or Y only.
/// </summary>
[System.Serializable]
public enum Axes
{
	MouseXandY = 0,
	MouseX = 1,
	MouseY = 2,
}
