/*
 * Tests anchorCamera, equipmentConverter and DialoguerDialogues on the engine stub. Each test
 * builds fresh objects and sends messages by hand, as Example does, then compares the results with
 * fixed values. Anchor sets up one camera and one anchor, sends only Update, and returns where the
 * anchor ended up.
 */
using UnityEngine;
using Xunit;

public class Tests
{
	static Vector3 Anchor(anchorCamera.Side side, bool orthographic, bool withCamera = true)
	{
		Camera camera = new GameObject("Camera").AddComponent<Camera>();
		camera.transform.position = new Vector3(0, 0, -10);
		camera.pixelRect = new Rect(2, 1, 10, 4);
		camera.orthographic = orthographic;
		GameObject g = new GameObject(side.ToString());
		// This start position is not on any expected result, so the case with no camera can show
		// that Update left the position alone.
		g.transform.position = new Vector3(7, 7, 7);
		anchorCamera a = g.AddComponent<anchorCamera>();
		a.uiCamera = withCamera ? camera : null;
		a.side = side;
		a.relativeOffset = new Vector3(0.125f, -0.25f, 3);
		g.SendMessage("Update");
		return g.transform.position;
	}

	/// <summary>
	/// Rect (2, 1, 10, 4) spans x 2 to 12 and y 1 to 5, and the offset adds 0.125*10 = 1.25 and
	/// -0.25*4 = -1. For Right this gives (12, 3) + (1.25, -1) = (13.25, 2), and the camera z of
	/// -10 plus 3 gives -7; the orthographic case expects x as 13.
	/// </summary>
	[Theory]
	[InlineData(anchorCamera.Side.TopLeft, 3, 4)]
	[InlineData(anchorCamera.Side.Right, 13, 2)]
	[InlineData(anchorCamera.Side.Bottom, 8, 0)]
	[InlineData(anchorCamera.Side.Center, 8, 2)]
	public void AnchorCameraPinsToSideWithOffsetSnappedToPixels(anchorCamera.Side side, float x, float y)
	{
		Assert.Equal(new Vector3(x, y, -7), Anchor(side, true));
	}

	[Fact]
	public void AnchorCameraSnapsOnlyWhenOrthographicAndStaysWithoutCamera()
	{
		// A perspective camera keeps the fraction: the Center point (7, 3) plus the offset gives
		// 8.25.
		Assert.Equal(new Vector3(8.25f, 2, -7), Anchor(anchorCamera.Side.Center, false));
		Assert.Equal(new Vector3(7, 7, 7), Anchor(anchorCamera.Side.Center, true, false));
	}

	[Fact]
	public void EquipmentConverterFindsInventoryAndFirstSlot()
	{
		NGUIInventory inventory = new GameObject("Inventory").AddComponent<NGUIInventory>();
		// Parenting makes the slot's path "EquipmentSlots/1".
		NGUIEquipmentSlot slot = new GameObject("1", new GameObject("EquipmentSlots")).AddComponent<NGUIEquipmentSlot>();
		GameObject g = new GameObject("Converter");
		equipmentConverter converter = g.AddComponent<equipmentConverter>();
		g.SendMessage("Start");
		Assert.Same(inventory, converter.NGUIinventoryStuff);
		Assert.Same(slot, converter.equippedScript1);
	}

	[Fact]
	public void DialoguerDialoguesKeepsSerializedNumbers()
	{
		// The values are checked by number, so inserting or reordering members would shift the
		// stored numbers.
		Assert.Equal(0, (int)DialoguerDialogues.My_First_Dialogue_Tree);
		Assert.Equal(2, (int)DialoguerDialogues.My_Second_Dialogue_Tree);
	}
}
