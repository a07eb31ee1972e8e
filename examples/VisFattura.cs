// Hosts the GaltaRa invoice viewer in a window, as the till does, on the invoice and the stylesheet
// named after "--" on the command line (see README).
LoadAssembly("System.Windows.Forms");
LoadAssembly("004_GaltaRa/bin/Debug/net48/GaltaRa.dll");
using System.Windows.Forms;

var form = new Form { Text = "Fattura", Width = 900, Height = 700 };
var vis = new GaltaRa.VisFattura { Dock = DockStyle.Fill };
form.Controls.Add(vis);
form.Shown += (s, e) => vis.VisualizzaFattura(Args[0], Args[1]);
form.FormClosed += (s, e) => vis.CleanUp();
Application.Run(form);
