/* Stand-in for the ACTS4500 card and its driver library (ACTS4500_32.DLL), for machines that have
 * neither. It holds the eight functions that src/Program.cs calls, with the signatures of
 * src/ACTS4500.cs. The card is connected when ACTS4500_INPUT names a text file that can be opened;
 * that file is the analog input: each line one scan, the voltages of AI0, AI1, ... */
#define _GNU_SOURCE
#include <stdio.h>
#include <stdlib.h>
#include <string.h>

typedef int BOOL;
#define TRUE 1
#define FALSE 0

typedef struct {
    unsigned int bChannelEn, nSampleRange, nRefGround, nCoupling, bIEPEEn, nReserved0, nReserved1, nReserved2;
} ACTS4500_AI_CH_PARAM;

typedef struct {
    unsigned int nTriggerType, nTriggerSource, nTriggerDir;
    float fTriggerLevelTop, fTriggerLevelBtm;
    unsigned int nTriggerSens, nDelaySamps, nStartTrigOutputEn, nStartTrigOutputTerm, nReserved2;
} ACTS4500_AI_START_TRIG;

typedef struct {
    unsigned int nTriggerType, nTriggerSource, nTriggerDir;
    float fTriggerLevelTop, fTriggerLevelBtm;
    unsigned int nTriggerSens, nReserved0, nReserved1;
} ACTS4500_AI_PAUSE_TRIG;

typedef struct {
    unsigned int nSampChanCount, nSampleSignal, nReserved0, nReserved1;
    ACTS4500_AI_CH_PARAM CHParam[8];
    unsigned int nSampleMode, nSampsPerChan;
    double fSampleRate;
    unsigned int nRefClkSource, nSampClkTimeBase, nSampClkTimeBaseOutEn, nReserved3;
    ACTS4500_AI_START_TRIG StartTrig;
    ACTS4500_AI_PAUSE_TRIG PauseTrig;
    unsigned int nSyncPulseOutputEn, nSyncPulseSrc;
    double fSyncPulseWidth;
} ACTS4500_AI_PARAM;

typedef struct {
    FILE *input;
    ACTS4500_AI_PARAM param;
    BOOL started, triggered;
} Card;

void *ACTS4500_DeviceOpen(unsigned int nSerialNumber)
{
    const char *path = getenv("ACTS4500_INPUT");
    FILE *input = path ? fopen(path, "r") : NULL;
    Card *card;
    if (!input)
        return NULL;
    card = calloc(1, sizeof *card);
    card->input = input;
    return card;
}

void ACTS4500_DeviceClose(void *hDevice)
{
    Card *card = hDevice;
    fclose(card->input);
    free(card);
}

BOOL ACTS4500_AI_InitTask(void *hDevice, ACTS4500_AI_PARAM *pAIParam)
{
    ((Card *)hDevice)->param = *pAIParam;
    return TRUE;
}

BOOL ACTS4500_AI_StartTask(void *hDevice)
{
    Card *card = hDevice;
    card->started = TRUE;
    card->triggered = FALSE;
    return TRUE;
}

BOOL ACTS4500_AI_SendSoftTrig(void *hDevice)
{
    ((Card *)hDevice)->triggered = TRUE;
    return TRUE;
}

/* Reads one scan from the input, starting over at the file's end; FALSE when a line lacks a value. */
static BOOL read_scan(Card *card, double *scan)
{
    char *line = NULL, *p, *end;
    size_t size = 0;
    unsigned int i;
    BOOL ok = TRUE;
    if (getline(&line, &size, card->input) < 0) {
        rewind(card->input);
        if (getline(&line, &size, card->input) < 0) {
            free(line);
            return FALSE;
        }
    }
    for (i = 0, p = line; ok && i < card->param.nSampChanCount; i++, p = end) {
        scan[i] = strtod(p, &end);
        ok = end != p;
    }
    free(line);
    return ok;
}

BOOL ACTS4500_AI_ReadAnalog(void *hDevice, double *fAnlgArray, unsigned int nReadSampsPerChan,
                            unsigned int *pSampsPerChanRead, double fTimeout, unsigned int nFillMode)
{
    Card *card = hDevice;
    unsigned int scan;
    *pSampsPerChanRead = 0;
    if (!card->started || !card->triggered)
        return FALSE;
    for (scan = 0; scan < nReadSampsPerChan; scan++) {
        if (!read_scan(card, fAnlgArray + scan * card->param.nSampChanCount))
            return FALSE;
        *pSampsPerChanRead = scan + 1;
    }
    return TRUE;
}

BOOL ACTS4500_AI_StopTask(void *hDevice)
{
    Card *card = hDevice;
    card->started = FALSE;
    card->triggered = FALSE;
    return TRUE;
}

BOOL ACTS4500_AI_ReleaseTask(void *hDevice)
{
    Card *card = hDevice;
    memset(&card->param, 0, sizeof card->param);
    return ACTS4500_AI_StopTask(hDevice);
}
