/// <summary>
/// Holds a request's id, target and element kind, starting unhandled; the parameterless constructor
/// leaves every field at its default.
/// </summary>
public class PendingRequest {
	public uint Id;
	public bool Handled;
	public GameDefinitions.UiElementId Kind;
	public uint Target;
	public PendingRequest(uint id, uint target, GameDefinitions.UiElementId kind) {
		Id = id;
		Target = target;
		Kind = kind;
		Handled = false;
	}
	public PendingRequest() {
	}
}
