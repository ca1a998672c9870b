using System;

namespace Jalnotix
{
    /// <summary>
    /// 控制台输出
    /// </summary>
    public static class ConsoleHelper
    {
        /// <summary>
        /// 以指定颜色输出一行
        /// </summary>
        public static void WriteLine(string message, ConsoleColor color)
        {
            Console.ForegroundColor = color;
            Console.WriteLine(message);
            // Resetting afterwards keeps later console output from inheriting this color.
            Console.ResetColor();
        }
    }
}
