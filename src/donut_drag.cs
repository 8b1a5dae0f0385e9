// mixing_drag for the donut dough: the work is called on the "Donutmixing" object.
public class donut_drag : mixing_drag {
	protected override string scene { get { return "Donutmixing"; } }
}
