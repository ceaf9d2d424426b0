/// <summary>
/// Serializable enum of dialogue trees with explicit integer values; renumbering changes serialized
/// data.
/// </summary>
[System.Serializable]
public enum DialoguerDialogues {
  My_First_Dialogue_Tree = 0,
  My_Second_Dialogue_Tree = 2
}
