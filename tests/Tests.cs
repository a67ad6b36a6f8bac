/*
 * Checks, through Host, that a spin counts the frame rate down by one each frame to a stop, and
 * that each dropdown choice puts its material on the wheel.
 */
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class Tests
{
	[Fact]
	public void SpinSlowsDownAndStops()
	{
		var spinner = Host.Scene();
		var label = GameObject.Find("SpinMe").GetComponent<Text>();
		spinner.spinMe();
		spinner.spinMe();
		int ticks = Application.targetFrameRate;
		for (int rate = ticks; rate > 0; rate--)
		{
			Assert.Equal("", label.text);
			spinner.SendMessage("Update");
			Assert.Equal(rate, Application.targetFrameRate);
		}
		spinner.SendMessage("Update");
		Assert.Equal("SPIN!!!", label.text);
		Assert.Equal(24, Application.targetFrameRate);
		// With ticks 50, the wheel should end at (360 - 250) % 360 = 110; the outer % turns an
		// exact multiple of 360 into 0.
		Assert.Equal((360 - 5 * ticks % 360) % 360, GameObject.Find("Wheel").transform.localRotation.eulerAngles.y);
	}

	[Fact]
	public void LayoutFollowsDropdown()
	{
		var spinner = Host.Scene();
		var wheel = GameObject.Find("Wheel").GetComponent<Renderer>();
		foreach (var (option, material) in new[] { ("Round 1", spinner.wheel1), ("Round 2", spinner.wheel2), ("Other", spinner.wheel3) })
		{
			Host.Pick(option);
			spinner.changeLayout();
			// Same compares references, so it relies on Scene giving each wheel its own Material.
			Assert.Same(material, wheel.material);
		}
	}
}
