/*
 * Names the four states a string file load can be in.
 */
namespace LANNOLIX.Localization
{
    /**
     * Describes the loading status of string files
     */
	public enum LoadingStatus
	{
		NotLoaded,
		Loading,
		Loaded,
		Failed,
	}
}
