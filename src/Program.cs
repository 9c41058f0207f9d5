using System;
using System.Collections.Generic;

namespace Questao25
{
     class Program
    {
        static void Main(string[] args)
        {
            int num1, num2;
            int result = 1;

            Console.Write("Informe o primeiro Número : ");
            // int.Parse throws on empty or non-numeric input, which ends the program.
            num1 = int.Parse(Console.ReadLine());
            Console.Write("Informe o segundo Número : ");
            num2 = int.Parse(Console.ReadLine());

            List<int> divisores = new List<int>();
            // Each test below sees num2 after any decrements made earlier in the same pass, so one
            // pass can step down several numbers. For example, 4 adds 2 and then 3, leaving 1, so
            // 6 is printed.
            while (num2 > 1 && num2 >= num1)
            {
                if (num2 % 2 == 0)
                {
                    divisores.Add(2); num2--;
                }
                if (num2 % 3 == 0 && num2 % 2 == 0)
                {
                    divisores.Add(2); num2--;
                }
                if (num2 % 3 == 0)
                {
                    divisores.Add(3); num2--;
                }
                if (num2 % 5 == 0 && num2 % 2 == 0)
                {
                    divisores.Add(2); num2--;
                }
                if (num2 % 5 == 0)
                {
                    divisores.Add(5); num2--;
                }
                if (num2 % 7 == 0)
                {
                    divisores.Add(7); num2--;
                }
                if (num2 % 11 == 0)
                {
                    divisores.Add(11); num2--;
                }
                if (num2 % 13 == 0)
                {
                    divisores.Add(13); num2--;
                }
                if (num2 % 17 == 0)
                {
                    divisores.Add(17); num2--;
                }
                if (num2 % 19 == 0)
                {
                    divisores.Add(19); num2--;
                }
                num2--;
            }

            foreach (int divisor in divisores)
            {
                result *= divisor;
            }
            // If num2 starts at 1 or below, or below num1, the list stays empty and 1 is printed.
            Console.WriteLine("O menor número positivo divisível pela sequência fornecida é: {0} ", result);
            Console.ReadKey();
        }
    }
}
