/* Stand-in for Windows' user32.dll, which Mono cannot reach off Windows: built as libuser32.so
   beside the exe. SystemParametersInfo changes no setting here and answers success. */
int SystemParametersInfo(int uAction, int uParam, int lpvParam, int fuWinIni)
{
    return 1;
}
