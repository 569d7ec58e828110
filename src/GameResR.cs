/// <summary>
/// Declares a public class with no fields or methods.
/// </summary>
public class GameResR {
}
