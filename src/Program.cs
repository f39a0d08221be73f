/*
 * Promotes a pending "Jogar [MU]RAGE.exe.new" in the program's folder to the live launcher,
 * replacing any existing one, and signals failure through a log file and exit code 1.
 */
using System;
using System.IO;

namespace Updater
{
    class Program
    {
        static void Main(string[] args)
        {
            // Paths come from the application's folder, so the swap works whatever the working
            // directory is.
            string baseDir = AppDomain.CurrentDomain.BaseDirectory;

            string newFile   = Path.Combine(baseDir, "Jogar [MU]RAGE.exe.new");
            string exeFile   = Path.Combine(baseDir, "Jogar [MU]RAGE.exe");

            try
            {
                if (File.Exists(newFile))
                {
                    if (File.Exists(exeFile))
                    {
                        Console.WriteLine("Excluindo versão antiga...");
                    }

                    Console.WriteLine("Renomeando novo executável...");
                    // Overwriting in the move keeps the old launcher in place if the rename fails.
                    File.Move(newFile, exeFile, true);

                    Console.WriteLine("Atualização concluída com sucesso!");
                }
                else
                {
                    // A missing update file is not an error: nothing changes and the exit code
                    // stays 0.
                    Console.WriteLine("Arquivo de atualização não encontrado.");
                }
            }
            catch (Exception ex)
            {
                // Opcional: salvar erro em arquivo para depuração
                File.WriteAllText("updater_error.log", ex.Message);
                // The log path above is relative, so it lands in the working directory, not
                // baseDir.
                Environment.ExitCode = 1;
            }
        }
    }
}
