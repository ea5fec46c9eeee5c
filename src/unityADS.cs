/// <summary>
/// While puedeDuplicar is set the result screen shows the credits at half rate, the rest being
/// what a watched video would add.
/// </summary>
public class unityADS {
	public static bool puedeDuplicar;
}
