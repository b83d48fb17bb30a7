/// <summary>
/// Static level number, 1 until Program.cs sets it from the first argument.
/// </summary>
public static class MApplication
{
	public static int CurrentLevel = 1;
}
