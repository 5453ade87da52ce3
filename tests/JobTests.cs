/*
 * Runs the scripts' message methods directly on hand-built objects and checks which objects end up
 * active, or where an animation clip's time lands. Fill gives each null public field a fresh
 * object named after the field, and At sets a clip to a chosen time and sends one Update, so a
 * test can jump straight to points on a timeline.
 */
using UnityEngine;
using Xunit;

// One class, so the tests that share the static Input and Application run one at a time.
public class JobTests
{
	/// <summary>
	/// Fields come from T, the static type, and any field already set is left as it is.
	/// </summary>
	static T Fill<T>(T script)
	{
		foreach (var field in typeof(T).GetFields()) if (field.GetValue(script) == null) field.SetValue(script, new GameObject(field.Name));
		return script;
	}

	static void At(GameObject cell, string clip, float time)
	{
		// The time is replaced, not advanced, so each call checks the script at exactly that
		// point.
		cell.animation[clip].time = time;
		cell.SendMessage("Update");
	}

	[Fact]
	public void HoverShowsHighlightAndLeavingHidesIt()
	{
		var cell = new GameObject("Cell1");
		var over = Fill(cell.AddComponent<CellMouseEvent>()).CellOver;
		cell.SendMessage("Start");
		Assert.False(over.active);
		cell.SendMessage("OnMouseOver");
		Assert.True(over.active);
		cell.SendMessage("OnMouseExit");
		Assert.False(over.active);
	}

	[Fact]
	public void ClickTurnsMainCameraOffAndCellCameraOnForGood()
	{
		var home = Fill(new GameObject("CameraMain").AddComponent<GuiHome>());
		var mouse = home.CellOver1.AddComponent<CellMouseEvent>();
		mouse.CameraMain = home.gameObject;
		mouse.CameraCell = home.CameraCell_1;
		home.CellOver1.SendMessage("OnMouseDown");
		home.gameObject.SendMessage("Update");
		Assert.False(home.gameObject.active);
		Assert.True(home.CameraCell_1.active);
	}

	[Fact]
	public void HomeViewHidesRangesShowsCellsAndTurnsCellCamerasOff()
	{
		var home = Fill(new GameObject("CameraMain").AddComponent<GuiHome>());
		var part = new GameObject("part");
		// The part is a child of the range, so checking it also checks that hiding reaches
		// children.
		home.workingRange_cell2.children.Add(part);
		// CellOver4 starts inactive, so the assertion shows that Update turns it back on.
		home.CellOver4.active = false;
		home.gameObject.SendMessage("Update");
		Assert.False(home.workingRange_cell1.active || home.workingRange_cell2.active || part.active);
		Assert.True(home.CellOver1.active && home.CellOver2.active && home.CellOver3.active && home.CellOver4.active);
		Assert.False(home.CameraCell_1.active || home.CameraCell_2.active || home.CameraCell_3.active || home.CameraCell_4.active);
	}

	[Fact]
	public void EscapeQuitsOnlyWhileHeld()
	{
		var main = new GameObject("CameraMain");
		Fill(main.AddComponent<GuiHome>());
		int quits = 0;
		System.Action quit = () => quits++;
		Application.quitting += quit;
		main.SendMessage("Update");
		Input.keysHeld.Add(KeyCode.Escape);
		main.SendMessage("Update");
		// The key and the handler are removed before the assertion, so a failing test leaves no
		// shared state behind.
		Input.keysHeld.Clear();
		Application.quitting -= quit;
		// The first Update has no key held and must not quit, so exactly one quit is expected.
		Assert.Equal(1, quits);
	}

	[Fact]
	public void Cell3FlashFollowsTimelineAndLoops()
	{
		var cell = new GameObject("Cell3");
		var script = Fill(cell.AddComponent<cell3>());
		script.cell = cell;
		foreach (var (time, on) in new[] { (0.5f, false), (5f, true), (15f, false), (20f, true), (30f, false) })
		{
			At(cell, "anim", time);
			Assert.Equal(on, script.svets.active);
		}
		// 33.5 lies past the clip's last checked point and is expected to wrap the time to exactly
		// 0.
		At(cell, "anim", 33.5f);
		Assert.Equal(0f, cell.animation["anim"].time);
	}

	[Fact]
	public void Cell4BeltsPalletsAndRobotFollowTimelineAndLoop()
	{
		var cell = new GameObject("Cell4");
		var s = Fill(cell.AddComponent<cell4>());
		s.cell = cell;
		At(cell, "Take 001", 0.5f);
		Assert.True(s.fenlelix_band5.active && s.fenlelix_band4.active && !s.fenlelix_band3.active);
		At(cell, "Take 001", 3f);
		Assert.True(s.fenlelix_robot.active && !s.fenlelix_band1.active);
		At(cell, "Take 001", 8f);
		Assert.True(s.fenlelix_pall1.active && !s.fenlelix_robot.active);
		// 50.5 is expected to reset this clip to exactly 0 in the same way.
		At(cell, "Take 001", 50.5f);
		Assert.Equal(0f, cell.animation["Take 001"].time);
	}
}
