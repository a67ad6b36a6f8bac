// Plays Unity's part: builds the scene, sends Spinner its start, frames and clicks.
using UnityEngine;
using UnityEngine.UI;

public static class Host
{
	/// <summary>
	/// Registers the wheel, label and dropdown under the names Find uses, gives the spinner three
	/// separate materials, then runs its Start.
	/// </summary>
	public static Spinner Scene()
	{
		new GameObject("Wheel", new Renderer());
		new GameObject("SpinMe", new Text { text = "SPIN!!!" });
		new GameObject("Canvas", new Dropdown());
		var spinner = new Spinner { wheel1 = new Material(), wheel2 = new(), wheel3 = new() };
		spinner.SendMessage("Start");
		return spinner;
	}

	/// <summary>
	/// Appends the label as an option and selects it by index, so the newest option is the chosen
	/// one, even for a repeated label.
	/// </summary>
	public static void Pick(string label)
	{
		var dropdown = GameObject.Find("Canvas").GetComponent<Dropdown>();
		dropdown.options.Add(new Dropdown.OptionData { text = label });
		dropdown.value = dropdown.options.Count - 1;
	}

	static void Main(string[] args)
	{
		var spinner = Scene();
		foreach (var arg in args)
			if (arg == "spin")
			{
				spinner.spinMe();
				// The label is checked only after each frame, so at least one Update is sent.
				do spinner.SendMessage("Update");
				while (GameObject.Find("SpinMe").GetComponent<Text>().text != "SPIN!!!");
				Console.WriteLine(GameObject.Find("Wheel").transform.localRotation.eulerAngles.y);
			}
			else
			{
				Pick(arg);
				spinner.changeLayout();
			}
	}
}
