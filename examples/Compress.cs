// Does the host's part for NorriDor: creates its Compress class as the till does and zips the folder
// named first after -s into the archive named second (see README).
LoadAssembly("003_NorriDor/bin/Debug/net48/NorriDor.dll");

var compress = new NorriDor.Compress();
compress.CompressDir(Args[0], Args[1]);
Console.WriteLine("{0}: {1} byte", Args[1], new System.IO.FileInfo(Args[1]).Length);
