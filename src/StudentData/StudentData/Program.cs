/*
 * Reads a name, an ID number and an age from the console, prints them joined into one string, then
 * asks whether to go again. Any exception from the reads restarts the loop from the name prompt
 * and discards what was entered. After the loop ends, the program waits for a key before closing.
 */
using System;

namespace StudentData
{
    class Program
    {
        static void Main(string[] args)
        {
            while (true)
            {
                try
                {
                    //VARIABLES
                    string Name;
                    int StudentNumber, Age;
                    string data;
                    //ANSWERS + INPUTS
                    string Answer;

                    //NAME YOURSELF
                    Console.Write("Enter your name: ");
                    Name = Console.ReadLine();
                    
                    //SHOW YOUR STUDENT NUMBER   
                    Console.Write("Enter your ID number: ");
                    // Convert.ToInt32 throws on text that is not a whole number within int range;
                    // null input gives 0.
                    StudentNumber = Convert.ToInt32(Console.ReadLine());
                    
                    //SHOW YOUR AGE
                    Console.Write("Enter your age: ");
                    Age = Convert.ToInt32(Console.ReadLine());              
                    
                    // The parts are joined without separators, so "Ann", 42 and 19 print as
                    // "Ann4219".
                    data = Name + StudentNumber + Age;
                    
                    //THIS IS THE COMBINED DATA
                    Console.WriteLine(data);

                    //REPEAT
                    Console.Write("Continue? [Y] or [N]: ");
                    Answer = Console.ReadLine();
                    // Only "y" or "Y" repeats; any other answer, including empty or null, ends the
                    // loop.
                    if (string.Equals(Answer, "y", StringComparison.OrdinalIgnoreCase))
                    {
                        Answer.ToUpper();
                        continue;
                    }
                    else
                    {                        
                        Console.WriteLine("Thank you!");
                        break;
                    }                    
                }
                catch (Exception)
                {
                    Console.WriteLine("Invalid input!");
                    // Restarts from the name prompt.
                    continue;
                }
            }

            //must enter someting to exit
            Console.ReadKey();
        }
    }
}
