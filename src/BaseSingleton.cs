/// <summary>
/// One shared instance per type, made on first use.
/// </summary>
public class BaseSingleton<T> where T : new() {
	static T instance;

	public static T Instance
	{
		get
		{
			if (instance == null)
			{
				instance = new T();
			}
			return instance;
		}
	}
}
