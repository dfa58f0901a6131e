/*
 * Checks that a registered scene name is found and an unregistered one is not, and that null and
 * empty names are never reported as registered, even after being passed in.
 */
using G_Engine;
using Xunit;

public class G_AssetBundleSceneNameTests
{
    [Fact]
    public void AddedNamesAreFoundAndOthersAreNot()
    {
        G_AssetBundleSceneName.AddAssetBundleSceneName("Level1");
        G_AssetBundleSceneName.AddAssetBundleSceneName(null);
        G_AssetBundleSceneName.AddAssetBundleSceneName("");

        Assert.True(G_AssetBundleSceneName.IsAssetBundleSceneName("Level1"));
        Assert.False(G_AssetBundleSceneName.IsAssetBundleSceneName("Level2"));
        Assert.False(G_AssetBundleSceneName.IsAssetBundleSceneName(null));
        Assert.False(G_AssetBundleSceneName.IsAssetBundleSceneName(""));
    }
}
