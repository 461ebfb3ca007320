namespace Server { static class Program { static void Main(string[] args) { } } }
