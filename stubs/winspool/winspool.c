/*
 * Stand-in for the Windows spooler (winspool.drv) and the label printer behind it, which this
 * machine lacks. It is not the spooler: it implements only the calls that IxmeTra's
 * ImpressoraRaw makes, and each RAW document's bytes are appended to "<printer name>.prn" in the
 * current folder, so what a printer would receive can be read.
 * Build: gcc -shared -fPIC -o libwinspool.drv.so winspool.c (Mono finds it for "winspool.drv"
 * through LD_LIBRARY_PATH).
 */
#include <errno.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>

#define ERROR_INVALID_HANDLE 6
#define ERROR_INVALID_PRINTER_NAME 1801

typedef struct {
    char *nome;
    FILE *arquivo;
} Impressora;

typedef struct {
    const char *pDocName;
    const char *pOutputFile;
    const char *pDataType;
} DOC_INFO_1A;

int OpenPrinterA(const char *nome, Impressora **handle, void *defaults) {
    (void)defaults;
    *handle = NULL;
    if (nome == NULL || nome[0] == '\0') {
        errno = ERROR_INVALID_PRINTER_NAME;
        return 0;
    }
    Impressora *p = calloc(1, sizeof(Impressora));
    p->nome = strdup(nome);
    *handle = p;
    return 1;
}

int StartDocPrinterA(Impressora *p, int level, DOC_INFO_1A *doc) {
    (void)level;
    (void)doc;
    if (p == NULL || p->arquivo != NULL) {
        errno = ERROR_INVALID_HANDLE;
        return 0;
    }
    size_t n = strlen(p->nome) + 5;
    char *caminho = malloc(n);
    snprintf(caminho, n, "%s.prn", p->nome);
    p->arquivo = fopen(caminho, "ab");
    free(caminho);
    return p->arquivo != NULL;
}

int StartPagePrinter(Impressora *p) {
    return p != NULL && p->arquivo != NULL;
}

int WritePrinter(Impressora *p, const void *dados, int tamanho, int *escritos) {
    *escritos = 0;
    if (p == NULL || p->arquivo == NULL) {
        errno = ERROR_INVALID_HANDLE;
        return 0;
    }
    *escritos = (int)fwrite(dados, 1, (size_t)tamanho, p->arquivo);
    return *escritos == tamanho;
}

int EndPagePrinter(Impressora *p) {
    return p != NULL && p->arquivo != NULL;
}

int EndDocPrinter(Impressora *p) {
    if (p == NULL || p->arquivo == NULL) {
        return 0;
    }
    int ok = fclose(p->arquivo) == 0;
    p->arquivo = NULL;
    return ok;
}

int ClosePrinter(Impressora *p) {
    if (p == NULL) {
        return 0;
    }
    if (p->arquivo != NULL) {
        fclose(p->arquivo);
    }
    free(p->nome);
    free(p);
    return 1;
}
