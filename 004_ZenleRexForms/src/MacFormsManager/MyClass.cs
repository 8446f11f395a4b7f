/*
 * An empty public class with only a do-nothing parameterless constructor.
 */
namespace MacFormsManager {

	public class MyClass {
		public MyClass()
		{
		}
	}
}
