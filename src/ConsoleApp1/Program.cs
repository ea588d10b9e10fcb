/*
 * Asks for a vertex count, retrying until it parses as an int, then passes it to
 * Polygon.CheckConcavity and prints one of two verdicts. Any exception along the way, such as too
 * few points or closed input, is printed with its message and full details.
 */
using System;

namespace ConsoleApp1
{   
    class Program
    {
        static void Main(string[] args)
        {
            Console.Write("Введите количество точек: ");
            int numToCheck = 0;
            string N;
            bool isConvex;
            try
            {
                // The loop condition parses again and writes numToCheck, so the count is set when
                // the loop exits.
                do
            {
                N = Console.ReadLine() ?? throw new System.IO.EndOfStreamException();
                if (int.TryParse(N, out _))
                {
                    numToCheck = int.Parse(N);
                }
                else
                {
                    Console.Write("Упс, попробуйте снова: ");
                }
                    
            } while (!int.TryParse(N, out numToCheck));

                isConvex = Polygon.CheckConcavity(numToCheck);
                if (isConvex)
                {
                    Console.WriteLine("Выпуклый");
                }
                else
                {
                    Console.WriteLine("Вогнутый");
                }
                
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
                Console.WriteLine(ex.ToString());
            }
            
            // Waits for a key press before the program ends, on success or after an error.
            Console.ReadKey();
        }


    }
}
