// Stand-in for the app-store purchase listener plug-in: only the GUI gate that the scripts read and write.
// Nothing of the store is here, and nothing answers a purchase as paid.
public class StoreKitEventListener {
	public static bool isGuiEnable;
}
