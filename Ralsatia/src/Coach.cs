/*
 * Runs a compiled Neko module through the native wrapper and passes strings to two of its static
 * functions. The constructor loads the module once and sets ok; each call checks ok first and
 * returns a fixed message instead when loading failed.
 */
namespace Ralsatia
{
public class Coach
	{
	/// <summary>
	/// Set true only when the module loaded; if the constructor throws, it is logged and ok keeps
	/// its default false.
	/// </summary>
	public bool ok;
	public Coach()
		{
		try
			{
			// The wrapper returns zero on success, so any other value is treated as a load
			// failure.
			if (NekoVM.neko_init_simpleapi(System.Environment.CurrentDirectory + "\\" +  "Coach.n") != 0)
				{
				System.Console.WriteLine("Could not open Coach.n");
				ok = false;
				}
			else
				{
				ok = true;
				}
			}
		catch (System.Exception e)
			{
			log.Error(this, e);
			}
		}

	public string recordAction(string action)
		{
		if (!ok)
			{
			return "Coach.n not ready";
			}
		// Passes the string to the module's NekoApi class and returns whatever string it gives
		// back.
		return NekoVM.neko_static_haxe_call("NekoApi", "recordAction", action);
		}

	public string evaluate(string expression)
		{
		if (!ok)
			{
			return "Coach.n not ready";
			}
		return NekoVM.neko_static_haxe_call("NekoApi", "evaluate", expression);
		}

	private static readonly log4net.ILog log = log4net.LogManager.GetLogger(typeof(Coach));
	};
}
