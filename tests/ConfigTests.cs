/*
 * Loads the shipped config tables, checks row counts and sample values, and checks that each
 * helper's Get finds a row by its id.
 */
using gamedef;
using Xunit;

public class ConfigTests
{
	[Fact]
	public void ShippedTablesLoadAndHelpersFindRowsById()
	{
		ClientConfig config = ConfigLoader.Config;
		Assert.Equal(7, config.Sign.Property.Count);
		Assert.Equal(5, config.GameConfig.Property[0].FreeBoxOpenCount);
		Assert.Equal("1/200", SignConfigHelper.Instance.Get(10003).RewardCounts);
		Assert.Equal(40001u, ItemConfigHelper.Instance.Get(30001).LinkID);
		Assert.NotNull(PropConfigHelper.Instance.Get(20001));
		Assert.NotNull(MechaConfigHelper.Instance.Get(50001));
		Assert.NotNull(SkillConfigHelper.Instance.Get(60001));
		// An id that belongs to another table, or 10008 in the sign table, gives null rather than
		// throwing.
		Assert.Null(ItemConfigHelper.Instance.Get(20001));
		Assert.Null(SignConfigHelper.Instance.Get(10008));
	}
}
