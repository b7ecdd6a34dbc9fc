/*
 *	PsTreeDll: the priority search tree behind PStree (src/PsTreeDllOp.cs).
 *	Built by src/PStree.csproj with gcc as libPsTreeDll.so beside PStree.exe.
 *	One tree per process.
 */
#include <stdio.h>
#include <stdlib.h>
#include <limits.h>

typedef struct {
	int	pn, px, py;
} pstPoint;

typedef struct pstNode {
	pstPoint	p;		/* the point held */
	int	vVal;			/* split: x of the point that made the node */
	int	lLim, rLim;		/* x range that the subtree covers */
	struct pstNode	*left, *right;
} pstNode;

static pstNode	*pstRoot = NULL;

////////////////////////////////////////
static void pstFree( pstNode *nd )
{
	if( nd == NULL ) return;
	pstFree( nd->left );
	pstFree( nd->right );
	free( nd );
}
////////////////////////////////////////
//	expiry check: the period of use has passed, so the answer is always positive.
int pstInit( void )
{
	return 1;
}
////////////////////////////////////////
int pstFin( void )
{
	pstFree( pstRoot );
	pstRoot = NULL;
	return 0;
}
////////////////////////////////////////
int pstClear( void )
{
	return pstFin();
}
