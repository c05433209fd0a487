public class PendingRequest {
	public uint Id;
	public bool Handled;
	public 蓀蕂煜沪驆疱闬繨.犡鈼颟奵饜皕闍涠 Kind;
	public uint Target;
	public PendingRequest(uint id, uint target, 蓀蕂煜沪驆疱闬繨.犡鈼颟奵饜皕闍涠 kind) {
		Id = id;
		Target = target;
		Kind = kind;
		Handled = false;
	}
	public PendingRequest() {
	}
}
