// Stand-in for the setup program that the downloader fetches and launches (the real setup is
// another product). stubs/server.py builds it with mcs and serves it split into parts.
using System;

static class Setup
{
    static void Main(string[] args)
    {
        Console.WriteLine("Setup stand-in ran with arguments: [" + String.Join(" ", args) + "]");
    }
}
