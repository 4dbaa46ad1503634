// Does the profiler's part: loads the controller, prints its name and views, saves its picture.
using System;
using System.Linq;
using ST290Pro;

Controller controller = new Controller();
Console.WriteLine(controller.GetName(null));
foreach (var views in args.Length > 0 ? args.Select(controller.Views) : new[] { controller.Views() })
{
	foreach (var view in views)
	{
		Console.WriteLine(view);
	}
}
controller.GetImage1(null).Save("st290pro.png");
Console.WriteLine("st290pro.png");
