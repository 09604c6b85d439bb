/*
 * Checks that, with the plugin constructed, starting a spider kills it, moves all three mesh
 * positions to (-999, -999, -999), destroys it and both webs, and adds one to the plugin's count.
 */
using F_CKspiders;
using UnityEngine;
using Xunit;

public class PluginTests
{
    [Fact]
    public void LoadedPluginRemovesEachStartedSpiderAndItsWebs()
    {
        new FuckSpiders();
        var spider = new SandSpiderAI();
        spider.webTraps.Add(new SandSpiderWebTrap { trapID = 0 });
        spider.webTraps.Add(new SandSpiderWebTrap { trapID = 1 });
        // The count is static, so the test checks only its rise across Start.
        int before = FuckSpiders.amountFucked;

        spider.Start();

        var far = new Vector3(-999, -999, -999);
        Assert.True(spider.isEnemyDead);
        Assert.Equal(far, spider.meshContainerPosition);
        Assert.Equal(far, spider.meshContainerServerPosition);
        Assert.Equal(far, spider.meshContainerTarget);
        Assert.True(spider.gameObject.destroyed);
        Assert.All(spider.webTraps, trap => Assert.True(trap.gameObject.destroyed));
        Assert.Equal(before + 1, FuckSpiders.amountFucked);
    }
}
