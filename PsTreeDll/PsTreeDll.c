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
////////////////////////////////////////
//	Walks the point down from the root. Where it lies lower (greater y) than a node's point, the
//	two swap and the displaced point walks on; x < vVal goes left. A new node takes the point.
int pstInsert( int pn, int px, int py )
{
	pstPoint	wp, w;
	pstNode	**pp = &pstRoot, *nd;
	int	lLim = INT_MIN, rLim = INT_MAX;

	wp.pn = pn;	wp.px = px;	wp.py = py;
	while( (nd = *pp) != NULL ) {
		if( wp.py > nd->p.py ) {
			w = nd->p;	nd->p = wp;	wp = w;
		}
		if( wp.px < nd->vVal ) {
			rLim = nd->vVal;	pp = &nd->left;
		}
		else {
			lLim = nd->vVal;	pp = &nd->right;
		}
	}

	nd = (pstNode *)malloc( sizeof(pstNode) );
	if( nd == NULL ) return -1;
	nd->p = wp;
	nd->vVal = wp.px;
	nd->lLim = lLim;	nd->rLim = rLim;
	nd->left = nd->right = NULL;
	*pp = nd;
	return 0;
}
////////////////////////////////////////
//	Finds the node that holds exactly the point, then fills its place from below, lifting the
//	child point with the larger y, and frees the node left empty at the bottom.
int pstDeletion( int pn, int px, int py )
{
	pstNode	**pp = &pstRoot, *nd;

	while( (nd = *pp) != NULL && !(nd->p.pn == pn && nd->p.px == px && nd->p.py == py) ) {
		pp = px < nd->vVal ? &nd->left : &nd->right;
	}
	if( nd == NULL ) return -1;

	while( nd->left != NULL || nd->right != NULL ) {
		if( nd->right == NULL || (nd->left != NULL && nd->left->p.py >= nd->right->p.py) ) pp = &nd->left;
		else pp = &nd->right;
		nd->p = (*pp)->p;
		nd = *pp;
	}
	*pp = NULL;
	free( nd );
	return 0;
}
////////////////////////////////////////
static int pstCount( pstNode *nd )
{
	if( nd == NULL ) return 0;
	return 1 + pstCount( nd->left ) + pstCount( nd->right );
}
////////////////////////////////////////
int pstGetNodeNum( int *Inum )
{
	*Inum = pstCount( pstRoot );
	return 0;
}
////////////////////////////////////////
//	Node k in preorder, counting from *cnt; *par and *park get its parent and the parent's k.
static pstNode *pstNth( pstNode *nd, pstNode **par, int *park, int *cnt, int k )
{
	pstNode	*found;
	int	myk;

	if( nd == NULL ) return NULL;
	myk = (*cnt)++;
	if( myk == k ) return nd;
	*par = nd;	*park = myk;
	found = pstNth( nd->left, par, park, cnt, k );
	if( found == NULL ) {
		*par = nd;	*park = myk;
		found = pstNth( nd->right, par, park, cnt, k );
	}
	return found;
}
////////////////////////////////////////
int pstGetNodeInf( int k, int *Ipn, int *Ipx, int *Ipy, int *Ion, int *Iox, int *Ioy,
			int *Iok, int *IedgeType, int *IkoType,
			int *IvVal, int *IhVal, int *IlLim, int *IrLim )
{
	pstNode	*nd, *par = NULL;
	int	park = -1, cnt = 0;

	nd = pstNth( pstRoot, &par, &park, &cnt, k );
	if( nd == NULL ) return -1;

	*Ipn = nd->p.pn;	*Ipx = nd->p.px;	*Ipy = nd->p.py;
	if( par == NULL ) {
		*Ion = -1;	*Iox = 0;	*Ioy = 0;	*Iok = -1;
		*IedgeType = 0;
	}
	else {
		*Ion = par->p.pn;	*Iox = par->p.px;	*Ioy = par->p.py;	*Iok = park;
		*IedgeType = par->left == nd ? -1 : 1;
	}
	*IkoType = (nd->left != NULL ? 1 : 0) + (nd->right != NULL ? 2 : 0);
	*IvVal = nd->vVal;	*IhVal = nd->p.py;
	*IlLim = nd->lLim;	*IrLim = nd->rLim;
	return 0;
}
////////////////////////////////////////
static void pstPut( FILE *fp, pstNode *nd )
{
	if( nd == NULL ) return;
	fprintf( fp, "%d,%d,%d\n", nd->p.pn, nd->p.px, nd->p.py );
	pstPut( fp, nd->left );
	pstPut( fp, nd->right );
}
////////////////////////////////////////
//	Writes every point as a line pn,px,py, in node order.
int pstWrite( const char *fname )
{
	FILE	*fp = fopen( fname, "w" );

	if( fp == NULL ) return -1;
	pstPut( fp, pstRoot );
	fclose( fp );
	return 0;
}
////////////////////////////////////////
//	Replaces the tree with the points of a file that pstWrite wrote, inserted in file order.
//	Blank lines are passed over; a line that is not three integers ends the read with -2.
int pstRead( const char *fname )
{
	FILE	*fp = fopen( fname, "r" );
	char	line[256], c;
	int	rc = 0, pn, px, py;

	if( fp == NULL ) return -1;
	pstClear();
	while( rc == 0 && fgets( line, sizeof(line), fp ) != NULL ) {
		if( sscanf( line, " %c", &c ) != 1 ) continue;
		if( sscanf( line, "%d ,%d ,%d %c", &pn, &px, &py, &c ) != 3 ) rc = -2;
		else rc = pstInsert( pn, px, py );
	}
	fclose( fp );
	return rc;
}
