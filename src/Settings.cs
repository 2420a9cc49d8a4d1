/*
 * Global configuration values with their defaults, saved to and loaded from config.txt in the
 * working directory as seven semicolon-separated fields.
 */
using System;
using System.IO;

namespace WykresiarkaPC
{
    public static class Settings
    {
        public static int startX = 13;
        public static int startY = 17;
        public static int gridX = 27;
        public static int gridY = 18;

        public static string portname = "COM4";
        public static int portbaud = 10000;

        public static float scale = 11.81102f;

        public static void Write()
        {
            // Field order here must match the indices Read uses: startX, startY, gridX, gridY,
            // portname, portbaud, scale.
            string result = "" + startX + ';'
                          + startY + ';'
                          + gridX  + ';'
                          + gridY  + ';'
                          + portname + ';'
                          + portbaud + ';'
                          + scale
                          ;
            System.IO.File.WriteAllText("config.txt", result);
        }

        public static void Read()
        {
            // A missing file or fewer than seven parts throws, and any fields assigned before a
            // failing parse keep their new values.
            string result = System.IO.File.ReadAllText("config.txt");
            string[] parts = result.Split(';');
            startX = int.Parse(parts[0]);
            startY = int.Parse(parts[1]);
            gridX = int.Parse(parts[2]);
            gridY = int.Parse(parts[3]);
            portname = parts[4];
            portbaud = int.Parse(parts[5]);
            scale = float.Parse(parts[6]);
        }
    }
}
