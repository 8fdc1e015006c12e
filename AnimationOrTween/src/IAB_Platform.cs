/// <summary>
/// A store's in-app billing, as InAppBilling uses it.
/// </summary>
public interface IAB_Platform
{
	void Init();
	bool isSupport();
}
